using System.Collections.Generic;
using EVLAVAN.HR.Common;
using Xunit;

namespace Program.Tests.Foundation
{
    public class ConfigSigningTests
    {
        [Fact]
        public void SignedRequestIsSortedAndItsSignDependsOnEveryValue()
        {
            var dict = new Dictionary<string, string> { { "uid", "7" }, { "edition", "1.0.2" }, { "timestamp", "1700000000" } };
            string link = Config.CreateLinkString(dict, false);
            Assert.Equal("edition=1.0.2&timestamp=1700000000&uid=7", link);

            var reordered = new Dictionary<string, string> { { "timestamp", "1700000000" }, { "uid", "7" }, { "edition", "1.0.2" } };
            string sn = Config.GetSn(link);
            Assert.Matches("^[0-9a-f]{32}$", sn);
            Assert.Equal(sn, Config.GetSn(Config.CreateLinkString(reordered, false)));
            dict["uid"] = "8";
            Assert.NotEqual(sn, Config.GetSn(Config.CreateLinkString(dict, false)));
            Assert.NotEqual(sn, Config.GetSn(link, "another-key"));
        }

        [Fact]
        public void EncodedLinkEscapesValues()
        {
            var dict = new Dictionary<string, string> { { "q", "a b&c(1)" } };
            Assert.Equal("q=a%20b%26c%281%29", Config.CreateLinkString(dict, true));
        }

        [Fact]
        public void AuthInfoRoundTripsThroughDes()
        {
            string auth = Config.GetAuthInfo(12, 34, "1700000000", "tok");
            Assert.Equal("12@34@1700000000@tok", UtilityHelper.DESDecrypst(auth, "ENCRYPT_KEY_PLACEHOLDER"));
            Assert.Equal(string.Empty, UtilityHelper.DESDecrypst("not base64!"));
        }
    }
}
