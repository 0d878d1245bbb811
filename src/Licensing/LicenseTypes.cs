/*
 * Names the license levels: not licensed, academic and full.
 */
namespace BRASATEC.Application.Licensing
{
	public enum LicenseTypes { NotLicensed, Academic, Full }
}   // NAMESPACE:  BRASATEC.Application.Licensing -------------------------------------
