/*
 * Tests GlobalizationManager by writing language files to temp paths and loading them back, either
 * as hand-built XML or by serializing a GlobalizationResources object. The checks cover the
 * application and language values, tag lookup by one name or by two parts, null for an unknown
 * tag, and the exceptions for a missing file or a repeated tag name.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using BRASATEC.Application.Globalization;
using Xunit;

namespace BRASATEC.Application.Tests
{
	public class GlobalizationTests
	{
		static string WriteFile(string strTags)
		{
			string strFile = Path.GetTempFileName();
			// The root element carries the GlobalizationResources default namespace, and the
			// caller's tags text goes between the language element and the closing root tag.
			File.WriteAllText(strFile, "<GlobalizationResources xmlns=\"GlobalizationResources\">\n" +
				"  <application>App</application>\n  <language>en</language>\n" + strTags + "\n</GlobalizationResources>");
			return strFile;
		}

		static string Tag(string strName, string strText)
		{
			return string.Format("    <tag><tagname>{0}</tagname><tagtext>{1}</tagtext></tag>\n", strName, strText);
		}

		[Fact]
		public void LoadReadsApplicationLanguageAndTags()
		{
			GlobalizationManager gMgr = GlobalizationManager.LoadGlobalizationFile(
				WriteFile("  <tags>\n" + Tag("Main_Title", "Main window") + Tag("Quit", "Exit") + "  </tags>"));

			Assert.Equal("App", gMgr.Application);
			Assert.Equal("en", gMgr.Language);
			Assert.Equal("Exit", gMgr.GetTagText("Quit"));
			// The two-part lookup must find the tag stored as Main_Title, so the parts are
			// expected to be joined with an underscore.
			Assert.Equal("Main window", gMgr.GetTagText("Main", "Title"));
			Assert.Null(gMgr.GetTagText("Absent"));
		}

		[Fact]
		public void LoadFailsOnMissingFileAndRepeatedTag()
		{
			FileNotFoundException ex = Assert.Throws<FileNotFoundException>(
				() => GlobalizationManager.LoadGlobalizationFile(Path.Combine(Path.GetTempPath(), "no-such-language.xml")));
			Assert.Equal("The language file could not be found.", ex.Message);

			string strFile = WriteFile("  <tags>\n" + Tag("Quit", "Exit") + Tag("Quit", "Leave") + "  </tags>");
			// Two tags both named Quit in one file make loading throw InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => GlobalizationManager.LoadGlobalizationFile(strFile));
		}

		static GlobalizationManager WriteAndLoad(GlobalizationManager.GlobalizationResources oResource)
		{
			string strFile = Path.GetTempFileName();
			// The serializer is given the same default namespace as the hand-written root in
			// WriteFile, so the loader reads this file too.
			using (StreamWriter writer = new StreamWriter(strFile))
				new XmlSerializer(typeof(GlobalizationManager.GlobalizationResources), "GlobalizationResources").Serialize(writer, oResource);
			return GlobalizationManager.LoadGlobalizationFile(strFile);
		}

		[Fact]
		public void WrittenFileLoadsBack()
		{
			GlobalizationManager.GlobalizationResources oResource = new GlobalizationManager.GlobalizationResources();
			oResource.strApplication = "App";
			oResource.strLanguage = "de";
			oResource.hashTags.Add("Main_Title", "Hauptfenster");
			oResource.hashTags.Add("Quit", "Beenden");

			GlobalizationManager gMgr = WriteAndLoad(oResource);
			Assert.Equal("App", gMgr.Application);
			Assert.Equal("de", gMgr.Language);
			Assert.Equal("Hauptfenster", gMgr.GetTagText("Main", "Title"));
			Assert.Equal("Beenden", gMgr.GetTagText("Quit"));

			// With no tags at all, the file must still load and keep its application and language.
			oResource.hashTags.Clear();
			gMgr = WriteAndLoad(oResource);
			Assert.Equal("App", gMgr.Application);
			Assert.Equal("de", gMgr.Language);
		}
	}
}
