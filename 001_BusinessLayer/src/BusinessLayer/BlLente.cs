/*
 * Wraps the lens catalogue's stored procedures. Each method opens its own AccesoDatos and sends
 * either instance properties or its own arguments, so there is no shared transaction between
 * calls. Reads return a DataTable, and writes return the integer from ExecuteQuery.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlLente
    {
        public string Abreviatura { get; set; }
        public string CodTipoLente { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        public int IdLente { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string SelectDefecto { get; set; }

        public string VisionMultiple { get; set; }
        public int IdProveedor { get; set; }

        public DataTable GetAllTipoLente()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable dt = objAd.ExecuteQueryData("spGetAllTipoLente");
            return dt;
        }

        public DataTable GetAllLente()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable dt = objAd.ExecuteQueryData("spGetAllLente");
            return dt;
        }

        /// <summary>
        /// Looks up by the IdLente property, so set it first.
        /// </summary>
        public DataTable spLenteId()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { IdLente };
            DataTable dt = objAd.ExecuteQueryData("spLenteId", parameterValues);
            return dt;
        }

        /// <summary>
        /// This and sp_listar_lente_venta take the same provider id argument but call different
        /// procedures. The IdProveedor property is not used by either.
        /// </summary>
        public DataTable sp_lentes_id_proveedor(int idProveedor)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { idProveedor };
            DataTable dt = objAd.ExecuteQueryData("sp_lentes_id_proveedor", parameterValues);
            return dt;
        }

        public DataTable sp_listar_lente_venta(int idProveedor)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { idProveedor };
            DataTable dt = objAd.ExecuteQueryData("sp_listar_lente_venta", parameterValues);
            return dt;
        }

        public DataTable sp_lentes(string tipoLente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { tipoLente };
            DataTable dt = objAd.ExecuteQueryData("sp_lentes", parameterValues);
            return dt;
        }

        /// <summary>
        /// Both dates are sent as yyyy-MM-dd text rather than DateTime values, so any time of day
        /// is dropped before the procedure sees it.
        /// </summary>
        public DataTable sp_listado_cantidad_lentes_orden_compra(int idProveedor, DateTime desde, DateTime hasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            String desdeMysql = desde.ToString("yyyy-MM-dd");
            String hastaMysql = hasta.ToString("yyyy-MM-dd");
            object[] parameterValues = { idProveedor, desdeMysql, hastaMysql };
            DataTable dt = objAd.ExecuteQueryData("sp_listado_cantidad_lentes_orden_compra", parameterValues);
            return dt;
        }

        /// <summary>
        /// Deletes by IdLente alone. The other properties are ignored.
        /// </summary>
        public int sp_lente_delete()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { IdLente };
            int r = objAd.ExecuteQuery("sp_lente_delete", parameterValues);
            return r;
        }

        /// <summary>
        /// Only IdLente, Descripcion and Abreviatura are sent. Changes to CodTipoLente or Estado
        /// are not written by this call.
        /// </summary>
        public int sp_lente_update()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { IdLente, Descripcion, Abreviatura };
            int r = objAd.ExecuteQuery("sp_lente_update", parameterValues);
            return r;
        }

        /// <summary>
        /// No IdLente is sent, and CodTipoLente is the third value.
        /// </summary>
        public int sp_lente_save()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { Descripcion, Abreviatura, CodTipoLente };
            int r = objAd.ExecuteQuery("sp_lente_save", parameterValues);
            return r;
        }

        /// <summary>
        /// Removes links by laboratory id. sp_lente_laboratorio_save adds one lens-laboratory pair
        /// from its arguments.
        /// </summary>
        public int sp_lente_laboratorio_delete_laboratorio(int idLaboratorio)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { idLaboratorio };
            int r = objAd.ExecuteQuery("sp_lente_laboratorio_delete_laboratorio", parameterValues);
            return r;
        }

        public int sp_lente_laboratorio_save(int idLente, int idLaboratorio)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { idLente, idLaboratorio };
            int r = objAd.ExecuteQuery("sp_lente_laboratorio_save", parameterValues);
            return r;
        }

        /// <summary>
        /// Anything that formats this object shows Descripcion, which is null until set.
        /// </summary>
        public override String ToString()
        {
            return this.Descripcion;
        }
    }
}
