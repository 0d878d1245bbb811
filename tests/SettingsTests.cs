/*
 * Tests the Boolean, Integer and Double settings: each keeps its constructor default and converts
 * to its plain value. After an XML round trip only Value is written, with Default and the range
 * limits left out. The numeric settings report IsValid only inside their inclusive range.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace BRASATEC.Application.Tests
{
	public class SettingsTests
	{
		/// <summary>
		/// Serializes the setting to a string, deserializes that string into oLoaded, and returns
		/// the XML so tests can check which members were written.
		/// </summary>
		static string RoundTrip<T>(T oSetting, out T oLoaded)
		{
			XmlSerializer ser = new XmlSerializer(typeof(T));
			StringWriter writer = new StringWriter();
			ser.Serialize(writer, oSetting);
			oLoaded = (T)ser.Deserialize(new StringReader(writer.ToString()));
			return writer.ToString();
		}

		[Fact]
		public void BooleanSettingKeepsDefaultAndSavesValue()
		{
			BooleanSetting bSetting = new BooleanSetting(true);
			Assert.True(bSetting.Default);
			// The setting converts implicitly to bool, so it can be asserted directly.
			Assert.True(bSetting);

			bSetting.Value = false;
			BooleanSetting bLoaded;
			string strXml = RoundTrip(bSetting, out bLoaded);
			Assert.DoesNotContain("Default", strXml);
			Assert.False(bLoaded.Value);
		}

		[Fact]
		public void IntegerSettingChecksRangeAndSavesValue()
		{
			IntegerSetting iSetting = new IntegerSetting(5, 1, 10);
			Assert.Equal(5, iSetting.Default);
			Assert.Equal(5, (int)iSetting);
			iSetting.Value = 1;
			Assert.True(iSetting.IsValid);
			iSetting.Value = 10;
			Assert.True(iSetting.IsValid);
			iSetting.Value = 11;
			Assert.False(iSetting.IsValid);
			iSetting.Value = 0;
			Assert.False(iSetting.IsValid);

			iSetting.Value = 7;
			IntegerSetting iLoaded;
			string strXml = RoundTrip(iSetting, out iLoaded);
			Assert.DoesNotContain("Default", strXml);
			Assert.DoesNotContain("Min", strXml);
			Assert.DoesNotContain("Max", strXml);
			Assert.Equal(7, iLoaded.Value);
		}

		[Fact]
		public void DoubleSettingChecksRangeAndSavesValue()
		{
			DoubleSetting dSetting = new DoubleSetting(0.5, 0.0, 1.0);
			Assert.Equal(0.5, dSetting.Default);
			Assert.Equal(0.5, (double)dSetting);
			dSetting.Value = 0.0;
			Assert.True(dSetting.IsValid);
			dSetting.Value = 1.0;
			Assert.True(dSetting.IsValid);
			dSetting.Value = 1.5;
			Assert.False(dSetting.IsValid);
			dSetting.Value = -0.5;
			Assert.False(dSetting.IsValid);
			// NaN lies in no range, so the setting must count it invalid.
			dSetting.Value = double.NaN;
			Assert.False(dSetting.IsValid);

			dSetting.Value = 0.25;
			DoubleSetting dLoaded;
			string strXml = RoundTrip(dSetting, out dLoaded);
			Assert.DoesNotContain("Default", strXml);
			Assert.DoesNotContain("Min", strXml);
			Assert.Equal(0.25, dLoaded.Value);
		}
	}
}
