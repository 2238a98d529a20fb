/*
 * Checks the lookups between country enum values and two-letter codes in both directions, and what
 * each lookup returns for input it does not know.
 */
using BackEnd.GlobalSupport;
using Xunit;

namespace BackendClient.Tests
{
    /// <summary>
    /// Job 16: country and two-letter code, both ways.
    /// </summary>
    public class CountryCodeTests
    {
        [Fact]
        public void ConvertsBothWays()
        {
            Assert.Equal("KR", CountryCodeDic.GetCountryCode(CountryCode.SouthKorea));
            Assert.Equal(CountryCode.SouthKorea, CountryCodeDic.GetCountryName("KR"));
        }

        [Fact]
        public void UnknownCodesGiveNone()
        {
            // The code lookup is case-sensitive, so lower-case "kr" is not found.
            Assert.Equal(CountryCode.NONE, CountryCodeDic.GetCountryName("kr"));
            Assert.Equal(CountryCode.NONE, CountryCodeDic.GetCountryName("ZZ"));
            // NONE maps to the text "null", not to an empty string or a null reference.
            Assert.Equal("null", CountryCodeDic.GetCountryCode(CountryCode.NONE));
        }
    }
}
