/*
 * Checks two ReportsLayer helpers: CambiaSigno flips the sign of a signed value string, and toText
 * spells a negative amount in words without the cents.
 */
using ReportsLayer;
using Xunit;

namespace Enterprise.Tests.ReportsLayer
{
    public class UtilTests
    {
        [Fact]
        public void CambiaSignoInvierteElSignoDelCilindro()
        {
            Assert.Equal("+1.25", Util.CambiaSigno("-1.25"));
            Assert.Equal("-0.5", Util.CambiaSigno("0.5"));
        }

        [Fact]
        public void ToTextDeUnMontoNegativoLoDiceEnLetras()
        {
            Assert.Equal("MENOS CIENTO VEINTE", Util.toText(-120.5));
        }
    }
}
