/*
 * Holds the company profile, including a byte-array Logo, and reads or writes it through stored
 * procedures, each call on a new AccesoDatos. addDatosEmpresa and updateDatosEmpresa send the same
 * twelve values in the same order, while UpdateEmpresaCodigoPais and SetDias each send a single
 * value.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class CnDatosEmpresa
    {
        public string CorreoElectronico { get; set; }

        public string Direccion2 { get; set; }

        public string Direccion3 { get; set; }

        public string DireccionPrincipal { get; set; }

        public string EncargadoSistema { get; set; }

        public string Extension { get; set; }

        public int IdDatosEmpresa { get; set; }

        /// <summary>
        /// Sent as one element of the parameter array, next to Extension.
        /// </summary>
        public byte[] Logo { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreEmpresa { get; set; }

        public string PaginaWeb { get; set; }

        public string RepresentanteLegal { get; set; }

        public string Ruc { get; set; }

        public string CodigoPais { get; set; }

        /// <summary>
        /// Sends only CodigoPais; no IdDatosEmpresa goes with it.
        /// </summary>
        public int UpdateEmpresaCodigoPais()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.CodigoPais };
            return objAd.ExecuteQuery("spUpdateEmpresaCodigoPais", ArrayParameter);
        }

        public int addDatosEmpresa()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Twelve values with the id first. updateDatosEmpresa sends the identical array, so
            // keep the order the same in both.
            object[] ArrayParameter = { IdDatosEmpresa, NombreEmpresa, Ruc, DireccionPrincipal, Direccion2,
                Direccion3, CorreoElectronico, PaginaWeb, RepresentanteLegal, EncargadoSistema, Logo, Extension };
            return objAd.ExecuteQuery("spAddDatosEmpresa", ArrayParameter);
        }

        public DataTable fillDatosEmpresa(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { textoBuscar };
            return objAd.ExecuteQueryData("spFillDatosEmpresa", ArrayParameter);
        }

        public DataTable getAllDatosEmpresa()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllDatosEmpresa");
        }

        /// <summary>
        /// Set IdDatosEmpresa first; it is the only value sent.
        /// </summary>
        public DataTable getDatosEmpresa()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdDatosEmpresa };
            return objAd.ExecuteQueryData("spGetDatosEmpresa", ArrayParameter);
        }

        /// <summary>
        /// Only IdDatosEmpresa is sent; no other property is read.
        /// </summary>
        public int SetDias()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.IdDatosEmpresa };
            return objAd.ExecuteQuery("spSetDias", ArrayParameter);
        }

        public int updateDatosEmpresa()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdDatosEmpresa, NombreEmpresa, Ruc, DireccionPrincipal, Direccion2,
                Direccion3, CorreoElectronico, PaginaWeb, RepresentanteLegal, EncargadoSistema, Logo, Extension };
            return objAd.ExecuteQuery("spUpdateDatosEmpresa", ArrayParameter);
        }
    }
}
