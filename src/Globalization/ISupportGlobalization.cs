/*
 * Defines the link between a source of localized text and the objects that show it.
 * IGlobalizationManager answers tag lookups. An ISupportGlobalization object holds its own tag and
 * pulls its text from whatever manager is passed to GetGlobalizationInfo.
 */
namespace BRASATEC.Application.Globalization
{
	#region interface: IGlobalizationManager
	public interface IGlobalizationManager
	{
		string Application { get; }
		string Language { get; }

		string GetTagText(string strTag, string strElement);
		string GetTagText(string strTag);
	}   // END:  interface IGlobalizationManager ---------------------------------
	#endregion

	#region interface: ISupportGlobalization
	public interface ISupportGlobalization
	{
		string GlobalizationTag { get; set; }
		void GetGlobalizationInfo(IGlobalizationManager IManager);
	}   // END:  interface ISupportGlobalization ---------------------------------
	#endregion
}   // END:  namespace BRASATEC.Application.Globalization ==========================
