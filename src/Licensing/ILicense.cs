/*
 * Declares read-only license details: user, serial, license type, extra information, and whether
 * registration holds.
 */
namespace BRASATEC.Application.Licensing
{
	#region interface: ILicense
	public interface ILicense
	{
		string User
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

		string AdditionalInfo
		{
			get;
		}

		bool IsRegistered
		{
			get;
		}
	}   // END:  interface ILicense ------------------------------------------
	#endregion
}   // END:  namespace BRASATEC.Application.Licensing ==========
