using DataLayer;
using System;
using System.Data;

namespace BusinessLayer {
    public class BlComision {

        public string MessageErrorConnection {
            get {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }
        }

        public string CodEstablecimiento { get; set; }

        public string Descripcion { get; set; }

        public int IdComision { get; set; }

        public int IdVendedor { get; set; }

        public string IsBase { get; set; }

        public double Meta { get; set; }

        public double PorcentajeMeta { get; set; }

        public double ValorComision { get; set; }

        public BlComision() { }

        public int AddComision() {
            AccesoDatos objAd = new AccesoDatos();
            // Same eight values in the same order as UpdateComision. A field added to one list
            // must go into the same slot in the other.
            object[] pParametros = { IdComision, CodEstablecimiento, Meta, PorcentajeMeta, IsBase, IdVendedor, Descripcion, ValorComision };
            return objAd.ExecuteQueryOuput("spAddComision", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Calcular la comisión*/
        public DataTable CalcularComision() {
            AccesoDatos objAd = new AccesoDatos();
            // Meta is sent as given. The calculation itself happens in spCalcularComision and
            // comes back as a table.
            object[] pParametros = { CodEstablecimiento, IdVendedor, Meta };
            return objAd.ExecuteQueryData("spCalcularComision", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Elimino un Registro*/
        public int DeleteComision() {
            AccesoDatos objAd = new AccesoDatos();
            // Only IdComision is read. If it was never set, 0 is sent because int defaults to 0.
            object[] pParametros = { IdComision };
            return objAd.ExecuteQuery("spDeleteComision", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Mostrando la Agenda*/
        public DataTable FillAgenda(string anio, int mes) {
            AccesoDatos objAd = new AccesoDatos();

            // The establishment filter comes from BlConfiguracion.CCodigoAlmacen, not from the
            // CodEstablecimiento property, so setting that property has no effect here.
            object[] pParametros = { anio, mes, BlConfiguracion.CCodigoAlmacen };
            return objAd.ExecuteQueryData("spFillAgenda", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Obtengo un registro de la comisión*/
        public DataTable GetComision() {
            AccesoDatos objAd = new AccesoDatos();

            object[] pParametros = { IdComision };
            return objAd.ExecuteQueryData("spGetComision", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Obtengo Comisiones por establecimiento*/
        public DataTable GetComisionesPorEstablecimiento() {
            AccesoDatos objAd = new AccesoDatos();

            object[] pParametros = { CodEstablecimiento };
            return objAd.ExecuteQueryData("spGetComisionesPorEstablecimiento", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Obtengo Comisiones por vendedor*/
        public DataTable GetComisionesPorVendedor() {
            AccesoDatos objAd = new AccesoDatos();

            object[] pParametros = { IdVendedor };
            return objAd.ExecuteQueryData("spGetComisionesPorVendedor", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Reporte de Comisiones*/
        public DataTable RepComisiones(DateTime desde, DateTime hasta) {
            AccesoDatos objAd = new AccesoDatos();
            // Both CodEstablecimiento and IdVendedor go with the date range. An unset IdVendedor
            // is sent as 0.
            object[] pParametros = { desde, hasta, CodEstablecimiento, IdVendedor };
            return objAd.ExecuteQueryData("spRepComisiones", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Actualizar Comisiones*/
        public int UpdateComision() {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdComision, CodEstablecimiento, Meta, PorcentajeMeta, IsBase, IdVendedor, Descripcion, ValorComision };
            return objAd.ExecuteQuery("spUpdateComision", pParametros);
        }
    }
}
