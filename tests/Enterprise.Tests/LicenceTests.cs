using MEKM3;
using Xunit;

namespace Enterprise.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// A software module's unlock code is decoded by MekmAutoSum: made-up codes (wrong form or a
        /// control part that does not match) are refused. No valid code is made here.
        /// </summary>
        [Theory]
        [InlineData("7C4IA-00042-0B6YV-WXJKL")]
        [InlineData("7C4IA-00042-0B6YV")]
        [InlineData("7C4IA-00042-0B6YV-WXJK")]
        public void MadeUpUnlockCodesAreRefused(string code)
        {
            Assert.Throws<AutoSumException>(() => new MekmAutoSum(code));
        }
    }
}
