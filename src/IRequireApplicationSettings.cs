/*
 * Lets an object receive application settings through a write-only property.
 */
namespace BRASATEC.Application
{
	public interface IRequireApplicationSettings
	{
		IApplicationSettings ApplicationSettings { set; }
	}
}
