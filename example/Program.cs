using System;
using BRASATEC.Application.Globalization;

namespace Example
{
	/// <summary>
	/// Loads the language file named first, prints its application and language, then the text of
	/// each tag named after it.
	/// </summary>
	static class Program
	{
		static void Main(string[] astrArgs)
		{
			GlobalizationManager gMgr = GlobalizationManager.LoadGlobalizationFile(astrArgs[0]);
			Console.WriteLine("{0} ({1})", gMgr.Application, gMgr.Language);
			for (int i = 1; i < astrArgs.Length; i++)
				Console.WriteLine("{0}: {1}", astrArgs[i], gMgr.GetTagText(astrArgs[i]));
		}
	}
}
