using System;

namespace BRASATEC.Application
{
  ///<summary>Class for safely converting between data types.</summary>
  public sealed class SafeConvert
  {
    ///<summary>Convert a string to an integer.</summary>
    ///<param name="str">The string to convert.</param>
    ///<returns>The int value of the string passed in.</returns>
    public static int ToInt32(string str)
    {
      // Returns 0 for null, empty, non-numeric or out-of-range text, so a real 0 cannot be told
      // apart from a failure.
      int iResult = 0;
      int.TryParse(str, out iResult);
      return iResult;
    }

    ///<summary>Convert a string to a double.</summary>
    ///<param name="str">The string to convert.</param>
    ///<returns>The double value of the string passed in.</returns>
    public static double ToDouble(string str)
    {
      double dResult = 0.0;
      // Uses the current culture, so "1,5" and "1.5" can parse differently on different machines.
      double.TryParse(str, out dResult);
      return dResult;
    }

    ///<summary>Convert an object to a double.</summary>
    ///<param name="obj">The object to try and convert.</param>
    ///<returns>Converted double value of object if possible, otherwise 0.0.</returns>
    public static double ToDouble(object obj)
    {
      try
      {
        return Convert.ToDouble(obj);
      }
      catch
      {
        return 0.0;
      }
    }   // END:  ToDouble() ---------------------------------------------------
  }   // END:  class SafeConvert ------------------------------------------------
}   // END:  namespace BRASATEC.Application -------------------------------------------
