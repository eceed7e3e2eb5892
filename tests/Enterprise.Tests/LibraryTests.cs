using System.ComponentModel;
using DravoTec.WinForms;
using Xunit;

namespace Enterprise.Tests
{
    public class LibraryTests
    {
        // No licence is shipped: the chart refuses to be created, as its licence provider does for
        // an unlicensed use.
        [Fact]
        public void ChartRefusesWithoutLicence()
        {
            Assert.Throws<LicenseException>(() => new Chart());
        }
    }
}
