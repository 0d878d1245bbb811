/*
 * Checks that SafeConvert gives the parsed number for good text and 0 for unparsable text, null,
 * or a non-numeric object; 2.5.ToString() follows the current culture.
 */
using Xunit;

namespace BRASATEC.Application.Tests
{
	public class SafeConvertTests
	{
		[Fact]
		public void ConvertsGoodTextAndGivesZeroOtherwise()
		{
			Assert.Equal(42, SafeConvert.ToInt32("42"));
			Assert.Equal(0, SafeConvert.ToInt32("forty"));
			Assert.Equal(0, SafeConvert.ToInt32(null));

			Assert.Equal(2.5, SafeConvert.ToDouble(2.5.ToString()));
			Assert.Equal(0.0, SafeConvert.ToDouble("x1"));
			Assert.Equal(0.0, SafeConvert.ToDouble((string)null));
			Assert.Equal(3.0, SafeConvert.ToDouble((object)3));
			Assert.Equal(0.0, SafeConvert.ToDouble(new object()));
		}
	}
}
