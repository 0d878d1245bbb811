/*
 * Holds a boolean setting and the default it was built with. Default is ignored by XML
 * serialization and converts implicitly to bool through Value.
 */
using System.Xml.Serialization;

namespace BRASATEC.Application
{
	public class BooleanSetting
	{
    [XmlIgnore]
    public bool Default
    {
      get;
      private set;
    }

		/// <summary>
		/// Leaves Value and Default both false.
		/// </summary>
		internal BooleanSetting()
		{
		}
		public BooleanSetting(bool bDefault)
		{
			Value = bDefault;
			Default = bDefault;
		}

		public bool Value
		{
			get;
			set;
		}

		public static implicit operator bool(BooleanSetting b)
		{
			return b.Value;
		}
	}   // END:  class BooleanSetting --------------------------------------------
}   // END:  namespace BRASATEC.Application ----------------------------------------
