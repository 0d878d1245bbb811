/*
 * Holds an integer setting with its default and an inclusive allowed range. Only Value is
 * serialized, and the class converts implicitly to int.
 */
using System.Xml.Serialization;

namespace BRASATEC.Application
{
	public class IntegerSetting
	{
    [XmlIgnore]
    public int Default
    {
      get;
      private set;
    }

		[XmlIgnore]
		public int Min
		{
			get;
			private set;
		}
		[XmlIgnore]
		public int Max
		{
			get;
			private set;
		}

		/// <summary>
		/// Setting Value does not clamp it; IsValid checks afterwards. For example, range 1 to 10
		/// with Value 11 gives false.
		/// </summary>
		[XmlIgnore]
		public bool IsValid
		{
			get { return ((Value >= Min) && (Value <= Max)); }
		}

		/// <summary>
		/// Leaves Default, Min and Max at zero, so IsValid holds only while Value is zero.
		/// </summary>
		internal IntegerSetting()
		{
		}

		public IntegerSetting(int iDefault, int iMin, int iMax)
		{
			Value = iDefault;
			Default = iDefault;
			Min = iMin;
			Max = iMax;
		}

		public int Value
		{
			get;
			set;
		}

		public static implicit operator int(IntegerSetting i)
		{
			return i.Value;
		}
	}   // END:  class IntegerSetting -------------------------------------------
}   // END:  namespace BRASATEC.Application ----------------------------------------
