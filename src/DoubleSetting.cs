using System.Xml.Serialization;

namespace BRASATEC.Application
{
  ///<summary>An object to represent a number between an arbitrary min and max.</summary>
  public class DoubleSetting
  {
    [XmlIgnore]
    public double Default
    {
      get;
      private set;
    }

    [XmlIgnore]
    public double Min
    {
      get;
      private set;
    }

    [XmlIgnore]
    public double Max
    {
      get;
      private set;
    }

    /// <summary>
    /// Both ends count as valid; a Value of NaN is never valid.
    /// </summary>
    [XmlIgnore]
    public bool IsValid
    {
      get
      {
        return Value >= Min && Value <= Max;
      }
    }

    /// <summary>
    /// For XML loading; Min and Max stay 0.0, so only a Value of 0.0 is valid.
    /// </summary>
    internal DoubleSetting()
    {
    }

    /// <summary>
    /// The range is not checked, so a default outside Min..Max gives an instance that is not valid
    /// from the start.
    /// </summary>
    public DoubleSetting(double dDefault, double dMin, double dMax)
    {
      Value = dDefault;
      Default = dDefault;

      Min = dMin;
      Max = dMax;
    }   // END:  DoubleSetting() ---------------------------------------------

    public double Value
    {
      get;
      set;
    }   // END:  Value ----------------------------------------------------

    /// <summary>
    /// A null setting throws NullReferenceException.
    /// </summary>
    public static implicit operator double(DoubleSetting d)
    {
      return d.Value;
    }   // END:  operator double() --------------------------------------------
  }   // END:  class DoubleSetting -------------------------------------------
}   // END:  namespace BRASATEC.Application --------------------------------------------
