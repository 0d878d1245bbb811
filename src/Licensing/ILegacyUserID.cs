/*
 * Declares access to older-style registration data: two text lines and a serial, with a license
 * type and size. It adds methods to check or store a new line-and-serial set and to import one
 * from a file. Each method reports success as a bool.
 */
#region using directives

using BRASATEC.Application.Licensing;
#endregion // using directives

namespace BRASATEC.Application.Licensing
{
  /// <summary>Provides methods for working with legacy licensing information.</summary>
  public interface ILegacyUserID
  {
    string Line1
    {
      get;
    }

    string Line2
    {
      get;
    }

    string Serial
    {
      get;
    }

    LicenseTypes LicenseType
    {
      get;
    }

    int LicenseSize
    {
      get;
    }

    bool CheckUserIdInfo(string strLine1, string strLine2, string strSerial);

    bool SetUserIdInfo(string strLine1, string strLine2, string strSerial);

    bool ImportFromFile(string strFile);
  }   // INTERFACE:  ILegacyUserID ----------------------------------------------
}   // NAMESPACE:  BRASATEC.Application.Licensing --------------------------------------
