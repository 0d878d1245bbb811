/*
 * Declares the settings an application exposes: window size, location and state, the current
 * culture, and a lookup of settings by name. It also inherits optional-file flags, a memory scheme
 * with named manual sizes, and a graph data mode.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace BRASATEC.Application
{
	#region enum: MemoryManagementScheme
	public enum MemoryManagementScheme { Automatic, Manual };
	#endregion
	#region enum: GraphData
	public enum GraphData { Normal, ExponentialAverages };
	#endregion

	public interface IApplicationSettings: IOptionalFiles, IMemoryManagement, IGraphData
	{
		Size ScreenSize { get; set; }
		Point ScreenLocation { get; set; }
		FormWindowState ScreenState { get; set; }
		CultureInfo CurrentCulture { get; set; }

		/// <summary>
		/// Returns object, so callers cast the result to the type of the named setting.
		/// </summary>
		object GetSetting(string strSettingName);
	}   // END:  IApplicationSettings -----------------------------------------
	#region interface: IOptionalFiles
	public interface IOptionalFiles
	{
		string[] OptionalFileList { get; }
		bool[] GetOptionalFiles(params string[] astrFiles);
		/// <summary>
		/// The two arrays are parallel: entry i of abInclude applies to entry i of astrFiles.
		/// </summary>
		void SetOptionalFiles(string[] astrFiles, bool[] abInclude);
	}
	#endregion
	#region interface: IMemoryManagement
	public interface IMemoryManagement
	{
		MemoryManagementScheme MemoryScheme { get; set; }

		string[] ManualSizeList { get; }
		int[] GetManualSizes(params string[] astrRequestedSizes);
		/// <summary>
		/// Parallel arrays, as in SetOptionalFiles: aiSizes[i] belongs to astrRequestedSizes[i].
		/// </summary>
		void SetManualSizes(string[] astrRequestedSizes, int[] aiSizes);
	}
	#endregion
	#region interface: IGraphData
	public interface IGraphData
	{
		GraphData GraphData { get; set; }
	}
	#endregion
}   // END:  namespace BRASATEC.Application --------------------------------------------
