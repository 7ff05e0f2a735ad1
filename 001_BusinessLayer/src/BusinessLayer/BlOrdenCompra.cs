/*
 * Holds a purchase order header with its list of detail lines and writes or reads it through
 * stored procedures. Single-step methods open their own AccesoDatos, while those taking an
 * AccesoDatos argument run inside a transaction the caller owns. RegistrarOrdenCompra and
 * ModificarOrdenCompra drive a full save: they start a transaction, write the header, add each
 * DetalleOC line tagged with the order code, then confirm or abort according to the int from the
 * last step. On failure they return an empty string and leave the reason in
 * _MensajeErrorTransaction, which MessageErrorConnection exposes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public  class BlOrdenCompra
    {
        /// <summary>
        /// Taken from BlConfiguracion.CCodigoAlmacen when the object is created, so a later change
        /// to that value does not reach an existing instance unless CodEstablecimiento is set
        /// again.
        /// </summary>
        private string _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
    /// <summary>
    /// Holds the text of the latest failure recorded by the save methods; it stays null until one
    /// of them fails.
    /// </summary>
    private string _MensajeErrorTransaction;

        #region Properties

        public string Bisel { get; set; }
        public string CodEstablecimiento
        {
            get { return _CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }

    public string CodigoVenta { get; set; }
        public string CodOrdenCompra { get; set; }

        public string DetalleIncIgv { get; set; }
        /// <summary>
        /// Detail lines saved by RegistrarOrdenCompra and ModificarOrdenCompra; each line's
        /// CodOrdenCompra is overwritten with the order's code before it is added. If this is null
        /// when those methods run, the resulting exception sends the save down the abort path.
        /// </summary>
        public List<BlDetalleOrdenCompra> DetalleOC { get; set; }
        public string Diagonal { get; set; }
        public string Estado { get; set; }
        public string EstadoOrden { get; set; }
        public string Alt { get; set; }
        public string Facelado { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaRegistro { get; set; }
        public string Glosa { get; set; }
        public string Horizontal { get; set; }
        public int IdFactura { get; set; }
        public int IdMoneda { get; set; }
        public int IdProveedor { get; set; }
        public int IdUsuario { get; set; }
        public double Igv { get; set; }
        /// <summary>
        /// Joins the shared AccesoDatos message with this instance's transaction message; while no
        /// failure is recorded, the null second part adds nothing to the string.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral+_MensajeErrorTransaction; }
        }
        public string Nota { get; set; }
        public string Nro { get; set; }
        public string Periodo { get; set; }
        public string Puente { get; set; }
        public string Responsable { get; set; }
        public string Serie { get; set; }
        public int TiempoEntrega { get; set; }
        public double TipoCambio { get; set; }
        public double Total { get; set; }
        public string Vertical { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Runs inside the caller's transaction and returns the string the procedure outputs, which
        /// RegistrarOrdenCompra takes as the new order code; a null or empty result is treated
        /// there as a failed header insert.
        /// </summary>
        public string AddOrdenCompra(AccesoDatos objAd)
        {

            string strQuery = "spAddOrdenCompra";

            // Twenty-seven values in a fixed order; UpdateOrdenCompra sends the same list in the
            // same order, so a field added here needs the same position there.
            object[] paramValues = { CodOrdenCompra,
                                     IdProveedor,
                                     CodigoVenta,
                                     Glosa,
                                     Fecha,
                                     Responsable,
                                     IdUsuario,
                                     FechaRegistro,
                                     Estado,
                                     EstadoOrden,
                                     IdMoneda,
                                     TipoCambio,
                                     Nota,
                                     TiempoEntrega,
                                     Total,
                                     DetalleIncIgv,
                                     Igv,
                                     CodEstablecimiento,
                                     Serie,
                                     Nro,
                                     Horizontal,
                                     Puente,
                                     Diagonal,
                                     Vertical,
                                     Bisel,
                                     Facelado,
                                     Alt
                                   };

            return objAd.ExecuteQueryOutputTransactionString(strQuery, paramValues);

        }

        /// <summary>
        /// Uses its own AccesoDatos and ExecuteQuery, so it is not part of any caller's
        /// transaction.
        /// </summary>
        public int AnularOrdenCompra()
        {
            AccesoDatos objAd = new AccesoDatos();       
            object[] paramValues = { CodOrdenCompra };

            return objAd.ExecuteQuery("spAnularOrdenCompra", paramValues);


        }

        /// <summary>
        /// Cancels by CodigoVenta rather than by order code, inside the caller's transaction.
        /// </summary>
        public int AnularOrdenCompraCodigoVenta(AccesoDatos objAd)
        {            
            object[] paramValues = { CodigoVenta };

            return objAd.ExecuteQueryTransaction("spAnularOrdenCompraCodigoVenta", paramValues);


        }

        /// <summary>
        /// Removes the detail rows stored under CodOrdenCompra so that ModificarOrdenCompra can
        /// insert the current DetalleOC list in their place.
        /// </summary>
        public int DeleteDetalleOCPorCodigo(AccesoDatos objAd)
        {

            string strQuery = "spDeleteDetalleOCPorCodigo";
            object[] paramValues = { CodOrdenCompra };

            return objAd.ExecuteQueryTransaction(strQuery, paramValues);

        }

        /// <summary>
        /// Sends sal, CodOrdenCompra and descripcion in that order and returns the int from
        /// ExecuteQueryOuput.
        /// </summary>
        public int DuplicaOrdenPorDeta(int sal, string descripcion)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { sal, CodOrdenCompra, descripcion };

            return objAd.ExecuteQueryOuput("spDuplicaOrdenPorDeta", paramValues);

        }

        /// <summary>
        /// This and the three following methods send the same six values in the same order, taking
        /// EstadoOrden and CodEstablecimiento from the properties; they differ only in the
        /// procedure they call.
        /// </summary>
        public DataTable FillMantOrdenCompra(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {

            string strQuery = "spFillMantOrdenCompra";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { textoBuscar, Tipo, FechaDesde, FechaHasta, EstadoOrden, CodEstablecimiento };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }
        public DataTable FillMantOrdenCompraTelneVex(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {

            string strQuery = "spFillMantOrdenCompraTelneVex";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { textoBuscar, Tipo, FechaDesde, FechaHasta, EstadoOrden, CodEstablecimiento };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }
        public DataTable FillMantOrdenCompraTelneVexExcel(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {

            string strQuery = "spFillMantOrdenCompraTelneVexExcel";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { textoBuscar, Tipo, FechaDesde, FechaHasta, EstadoOrden, CodEstablecimiento };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }
        public DataTable FillMantOrdenCompraTelneVexadmin(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {

            string strQuery = "spFillMantOrdenCompraTelneVexadministrador";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { textoBuscar, Tipo, FechaDesde, FechaHasta, EstadoOrden, CodEstablecimiento };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }
        /// <summary>
        /// Filters by the search text alone; no property is read.
        /// </summary>
        public DataTable FillOrdenCompraSinFact(string textoBuscar)
        {

            string strQuery = "spFillOrdenCompraSinFact";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { textoBuscar };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }

        public DataTable GetDatosOrdenCompra()
        {

            string strQuery = "spGetDatosOrdenCompra";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodOrdenCompra };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        /// <summary>
        /// Looks up by CodigoVenta instead of CodOrdenCompra.
        /// </summary>
        public DataTable GetDatosOrdenCompraPorVenta()
        {

            string strQuery = "spGetDatosOrdenCompraPorVenta";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodigoVenta };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }
        /// <summary>
        /// Replaces an order in one transaction: the header is updated, then the stored details are
        /// deleted and the DetalleOC lines inserted afresh. Returns CodOrdenCompra when the last
        /// step gives a non-zero int and the transaction is confirmed, otherwise an empty string
        /// after aborting.
        /// </summary>
        public string ModificarOrdenCompra()
        {
            string ocompra;
            int salida = 0;

            AccesoDatos objAd = new AccesoDatos();

            // Called before the try, so an exception from starting the transaction reaches the
            // caller instead of being recorded in _MensajeErrorTransaction.
            objAd.StartTransaccion();

            try
            {
                salida = UpdateOrdenCompra(objAd);

                // A zero from the header update counts as failure and skips the detail steps
                // entirely.
                if (salida != 0)
                {
                    salida = DeleteDetalleOCPorCodigo(objAd);

                    if (salida != 0 || (salida == 0))
                    {
                        // With an empty DetalleOC the loop never runs and salida keeps the delete
                        // result, so the save is confirmed only if that result was non-zero.
                        for (int i = 0; i < DetalleOC.Count; i++)
                        {
                            DetalleOC[i].CodOrdenCompra = CodOrdenCompra;
                            salida = DetalleOC[i].addDetalleOC(objAd);
                            // The first line that returns 0 stops the loop; for example a failure
                            // on the third line, i = 2, leaves a message ending in 2 and salida at
                            // 0, which leads to AbortTransaction for the whole call.
                            if (salida == 0)
                            {
                                _MensajeErrorTransaction = "#Trans, no se pudo registrar el Item de la lista : " + i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        _MensajeErrorTransaction = "#Trans : No se pudo eliminar el detalle de la Orden";
                        salida = 0;
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#Trans : No se pudo modificar la cabecera de la Orden";
                    salida = 0;
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from a null DetalleOC, becomes the stored message
                // and forces the abort branch.
                _MensajeErrorTransaction = ex.Message;
                salida = 0;
            }

            // Only the final salida decides: confirm and return the order code, or abort and
            // return an empty string.
            if (salida != 0)
            {
                objAd.ConfirmTransaction();
                ocompra = CodOrdenCompra;
            }
            else
            {
                objAd.AbortTransaction();
                ocompra = "";
            }
            return ocompra;
        }

        public DataTable PrintOrdenCompra()
        {
            string strQuery = "spPrintOrdenCompra";

            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { CodOrdenCompra };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        /// <summary>
        /// Uses the almacen argument, not CodEstablecimiento.
        /// </summary>
        public DataTable FillRepPersonalisado(string almacen)
        {
            string strQuery = "spFillRepPersonalisado";

            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { almacen };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }
        

        public DataTable PrintOrdenCompraTelneVex()
        {
            string strQuery = "spPrintOrdenCompraTelneVex";

            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { CodOrdenCompra };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        /// <summary>
        /// Creates a new order in its own transaction: AddOrdenCompra supplies the code, which is
        /// stored in CodOrdenCompra and copied onto each detail line before addDetalleOC. Returns
        /// that code on success or an empty string after aborting.
        /// </summary>
        public string RegistrarOrdenCompra()
        {
            string ocompra;
            int salida = 0;

            AccesoDatos objAd = new AccesoDatos();


            objAd.StartTransaccion();

            try
            {
                CodOrdenCompra = AddOrdenCompra(objAd);

                // CodOrdenCompra is overwritten by the insert result even when that is null or
                // empty, so after a failed header the property no longer holds any earlier value.
                if (CodOrdenCompra != "" && CodOrdenCompra != null )
                {
                    // salida starts at 0, so an empty DetalleOC leaves it there and the order is
                    // aborted; a saved order needs at least one detail line.
                    for (int i = 0; i < DetalleOC.Count; i++)
                    {
                        DetalleOC[i].CodOrdenCompra = CodOrdenCompra;
                        salida = DetalleOC[i].addDetalleOC(objAd);
                        if (salida == 0)
                        {
                            _MensajeErrorTransaction = "#Trans, no se pudo registrar el Item de la lista : " + i;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#Trans : No se pudo registrar la cabecera de la Orden";
                    salida = 0;
                }

            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                salida = 0;
            }

            if (salida != 0)
            {
                objAd.ConfirmTransaction();
                ocompra = CodOrdenCompra;
            }
            else
            {
                objAd.AbortTransaction();
                ocompra = "";
            }
            return ocompra;
        }

        /// <summary>
        /// Same steps as the parameterless overload but inside a transaction the caller started,
        /// with no confirm or abort here; the caller must use the returned int, the last
        /// addDetalleOC result or 0 on failure, to decide.
        /// </summary>
        public int RegistrarOrdenCompra(AccesoDatos objAd)
        {

            int salida = 0;

            try
            {

                CodOrdenCompra = AddOrdenCompra(objAd);

                if (CodOrdenCompra != "" && CodOrdenCompra != null)
                {
                    for (int i = 0; i < DetalleOC.Count; i++)
                    {
                        DetalleOC[i].CodOrdenCompra = CodOrdenCompra;
                        salida = DetalleOC[i].addDetalleOC(objAd);
                        if (salida == 0)
                        {
                            _MensajeErrorTransaction = "#Trans, no se pudo registrar el Item de la lista : " + i;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#Trans : No se pudo registrar la cabecera de la Orden";
                    salida = 0;
                }

            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                salida = 0;
            }

            return salida;
        }

        /// <summary>
        /// Links the order to IdFactura within the caller's transaction; CodOrdenCompra and
        /// IdFactura must be set first.
        /// </summary>
        public int SetIdFacturaCompraOrden(AccesoDatos objAd)
        {

            object[] paramValues = { CodOrdenCompra, IdFactura };

            return objAd.ExecuteQueryTransaction("spSetIdFacturaCompraOrden", paramValues);

        }

        /// <summary>
        /// Writes only EstadoOrden for CodOrdenCompra, inside the caller's transaction.
        /// </summary>
        public int UpdateEstadoOrdenOC(AccesoDatos objAd)
        {

            string strQuery = "spUpdateEstadoOrdenOC";
            object[] paramValues = { CodOrdenCompra, EstadoOrden };

            return objAd.ExecuteQueryTransaction(strQuery, paramValues);

        }

        /// <summary>
        /// Takes its values as arguments rather than properties and runs on its own AccesoDatos,
        /// outside any transaction.
        /// </summary>
        public int updateOrdenCompraLaboratorio(string codigoVenta, int idlaboratorio)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { codigoVenta, idlaboratorio };
            return objAd.ExecuteQueryOuput("sp_editar_laboratorio_orden_compra", paramValues);

        }


        /// <summary>
        /// Header update used by ModificarOrdenCompra inside its transaction; a return of 0 there
        /// aborts the whole modification.
        /// </summary>
        public int UpdateOrdenCompra(AccesoDatos objAd)
        {

            string strQuery = "spUpdateOrdenCompra";

            object[] paramValues = { CodOrdenCompra,
                                     IdProveedor,
                                     CodigoVenta,
                                     Glosa,
                                     Fecha,
                                     Responsable,
                                     IdUsuario,
                                     FechaRegistro,
                                     Estado,
                                     EstadoOrden,
                                     IdMoneda,
                                     TipoCambio,
                                     Nota,
                                     TiempoEntrega,
                                     Total,
                                     DetalleIncIgv,
                                     Igv,
                                     CodEstablecimiento,
                                     Serie,
                                     Nro,
                                     Horizontal,
                                     Puente,
                                     Diagonal,
                                     Vertical,
                                     Bisel,
                                     Facelado,
                                     Alt
                                   };

            return objAd.ExecuteQueryTransaction(strQuery, paramValues);

        }

        #endregion
    }

}
