using BusinessLayer;
using Xunit;

namespace Enterprise.Tests.BusinessLayer
{
    public class CnUtilTests
    {
        [Fact]
        public void CifrarDesplazaCincoLetrasYDesCifrarLoRecupera()
        {
            // The round trip must be exact: desCifrar gives back the original text, with the space
            // and digits in place.
            string cifrada = CnUtil.cifrar("admin 0z");

            Assert.Equal("fiqnr e5", cifrada);
            Assert.Equal("admin 0z", CnUtil.desCifrar(cifrada));
        }

        [Fact]
        public void AddCerosCompletaElNumeroDeDocumento()
        {
            // The value is padded on the left with zeros up to the width; a longer value comes
            // back unchanged.
            Assert.Equal("00000042", CnUtil.addCeros("42", 8));
            Assert.Equal("123456789", CnUtil.addCeros("123456789", 8));
        }
    }
}
