using DataLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BusinessLayer
{
    /*Con este Class  Manejamos la logica de datos de la interfaz Nota de Crédito*/
    public class BlNotaCredito
    {

        private string _MensajeErrorTransaction;

        /// <summary>
        /// This field initializer copies BlConfiguracion.CCodigoAlmacen when the object is created.
        /// A later change to the configuration does not reach an existing instance.
        /// </summary>
        private string _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;

        public string CodDocumento { get; set; }

        /*Atributo y Propiedad con get, set para el Establecimiento*/
        public string CodEstablecimiento
        {
            get { return _CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }

        public string CodigoMovimiento { get; set; }

        public string CodigoVenta { get; set; }

        public string CodNotaCredito { get; set; }

        public string Estado { get; set; }

        public string EstadoNota { get; set; }

        public DateTime FechaEmision { get; set; }

        public DateTime FechaRegistro { get; set; }

        public string Glosa { get; set; }

        public int IdCliente { get; set; }

        public int IdFactura { get; set; }

        public int IdTipoNotaCredito { get; set; }

        public string MessageErrorConnection
        {
            get
            {
                // No separator is added here, so most transaction texts start with " ," to supply
                // one. The text stays null until a step fails, and then only the general message
                // shows.
                return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction;
            }
        }

        public double Monto { get; set; }

        public double NoAfecto { get; set; }

        public string NroDoc { get; set; }

        public string Periodo { get; set; }

        public string Reponsable { get; set; }

        public string SerieDoc { get; set; }



        /*PARA EL MANE DE LAS NOTAS PARA CANCELAR AMBAS VENTAS*/
        public double cobroNota { get; set; }

        public double IdCliente2 { get; set; }

        public string external_id { get; set; }

        public string img_qr { get; set; }

        public string link_pdf { get; set; }

        public string hash { get; set; }


        public override string ToString()
        {
            // Returns Reponsable, which is null until set.
            return Reponsable;
        }

        /*Constructor de la Clase*/
        public BlNotaCredito() { }

        //||INICIO-Asignar Pago, Asignar Nota, Listar Nota, Listar Información ...||

        public int sp_insertar_asignarNotasCliente(int idClienteNota, int idclienteAsignado, string codigoVenta,string codigoNotaCredito, double monto, double cobroNota, string nrodoc)
        {
            AccesoDatos objAd = new AccesoDatos();
            // The order differs from the method signature: codigoNotaCredito is sent before
            // codigoVenta.
            object[] pParametros = { idClienteNota, idclienteAsignado, codigoNotaCredito, codigoVenta, monto, cobroNota, nrodoc };
            return objAd.ExecuteQueryOuput("sp_insertar_asignarNotasCliente", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        public int EnviadoSunatNotaCredito()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Sends external_id, link_pdf and hash in that order. img_qr is not among the values.
            object[] pParametros = { CodNotaCredito, external_id, link_pdf,hash};
            return objAd.ExecuteQueryOuput("spEnviadoSunatNotaCredito", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        public int UpdateEstadoNC()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdCliente, CodNotaCredito, Estado };
            return objAd.ExecuteQueryOuput("spUpdateEstadoNC", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Actualizando estado de la nota de credito*/
        public int updateEstadoNotaCredito(AccesoDatos objAd)
        {
            // Uses the caller's AccesoDatos, so it runs inside the transaction the caller started.
            // Confirming or aborting is left to the caller.
            object[] pParametros = { CodNotaCredito, EstadoNota };
            return objAd.ExecuteQueryTransaction("spUpdateEstadoNotaCredito", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Actualizando estado de la nota de credito despues de la rebaja */
        public int updateEstadoNotaCreditoxRebaja(AccesoDatos objAd)
        {
            // Same as updateEstadoNotaCredito, with cobroNota added as a third value.
            object[] pParametros = { CodNotaCredito, EstadoNota,cobroNota };
            return objAd.ExecuteQueryTransaction("spUpdateEstadoNotaCreditoxRebaja", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        public double sp_nota_credito_modificar_estado(string codNotaCredito)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { codNotaCredito };
            // Returns a double through ExecuteQueryOuputDouble, unlike the int results elsewhere
            // in this class.
            return objAd.ExecuteQueryOuputDouble("sp_nota_credito_modificar_estado", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        public DataTable sp_nota_credito_buscar_almacen_idCliente(string almacen, string idCliente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { almacen, idCliente };
            return objAd.ExecuteQueryData("sp_nota_credito_buscar_almacen_idCliente", pParametros);
        }

        public DataTable sp_listar_notas_credito_ya_asignadas(int idCliente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idCliente };
            return objAd.ExecuteQueryData("sp_listar_notas_credito_ya_asignadas", pParametros);
        }

        public DataTable listar_asignar_notas_cliente_id_cliente(int idCliente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idCliente };
            return objAd.ExecuteQueryData("listar_asignar_notas_cliente_id_cliente", pParametros);
        }

        public DataTable sp_listar_notas_credito_asignar(int idCliente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idCliente };
            return objAd.ExecuteQueryData("sp_listar_notas_credito_asignar", pParametros);
        }

        public DataTable sp_bucar_cliente_listar_notas_credito_asignar(int idCliente, string cliente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idCliente, cliente };
            return objAd.ExecuteQueryData("sp_bucar_cliente_listar_notas_credito_asignar", pParametros);
        }

        public DataTable sp_bucar_cliente_listar_notas_credito_ya_asignar(int idCliente, string cliente)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idCliente, cliente };
            return objAd.ExecuteQueryData("sp_bucar_cliente_listar_notas_credito_ya_asignar", pParametros);
        }

        //||FIN-Asignar Pago, Asignar Nota, Listar Nota, Listar Información ...||

        //||INICIO-Registrar Cobro Venta Monto No Afecto - Registrar Cobro de Venta Monto Nota de Crédito||

        public double sp_nota_credito_modificar_no_afecto_registro_cobro_venta(int idcliente, string codNotaCredito, double monto)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idcliente, codNotaCredito, monto };
            return objAd.ExecuteQueryOuputDouble("sp_nota_credito_modificar_no_afecto_registro_cobro_venta", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        public double sp_nota_credito_modificar_no_afecto_registro_cobro_venta_asignada_nota(int idcliente, string codNotaCredito, double monto)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { idcliente, codNotaCredito, monto };
            return objAd.ExecuteQueryOuputDouble("sp_nota_credito_modificar_no_afecto_registro_cobro_venta_asignada_nota", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        //||FIN-Registrar Cobro Venta Monto No Afecto - Registrar Cobro de Venta Monto Nota de Crédito||

        /*Agrega un Registro*/
        public string addNotaCredito(AccesoDatos objAd)
        {
            // Runs on the caller's transaction and returns the note code. RegistrarEntradaAlmacen
            // and RegistrarNCVarias treat an empty string as failure. The 20 values must stay in
            // the same order as in the other overload.
            object[] pParametros = { CodNotaCredito, CodDocumento, SerieDoc, NroDoc, CodigoMovimiento, IdCliente, Monto, NoAfecto, Estado, EstadoNota, Reponsable, FechaEmision, FechaRegistro, CodEstablecimiento, Periodo, IdTipoNotaCredito, Glosa, CodigoVenta, IdFactura,cobroNota };
            return objAd.ExecuteQueryOutputTransactionString("spAddNotaCredito", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Agrega un Registro*/
        public string addNotaCredito()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Same 20 values as the transactional overload, but on a new AccesoDatos with no
            // transaction started.
            object[] pParametros = { CodNotaCredito, CodDocumento, SerieDoc, NroDoc, CodigoMovimiento, IdCliente, Monto, NoAfecto, Estado, EstadoNota, Reponsable, FechaEmision, FechaRegistro, CodEstablecimiento, Periodo, IdTipoNotaCredito, Glosa, CodigoVenta, IdFactura,cobroNota };
            return objAd.ExecuteQueryOuputString("spAddNotaCredito", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        public DataTable FillNotaCredito(string textoBuscar, string pFecha, DateTime pDesde, DateTime pHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            // pFecha goes first and textoBuscar fourth, not in signature order. EstadoNota,
            // CodNotaCredito and CodEstablecimiento come from the properties.
            object[] pParametros = { pFecha, pDesde, pHasta, textoBuscar, EstadoNota, CodNotaCredito, CodEstablecimiento };
            return objAd.ExecuteQueryData("spFillNotaCredito", pParametros);
        }

        public DataTable FillNotaCreditoFact(string textoBuscar, string pFecha, DateTime pDesde, DateTime pHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { pFecha, pDesde, pHasta, textoBuscar, EstadoNota, CodNotaCredito, CodEstablecimiento };
            return objAd.ExecuteQueryData("spFillNotaCreditoFact", pParametros);
        }

        public DataTable getAllNotaCredito()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllNotaCredito");
        }

        public DataTable getNotaCredito()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { CodNotaCredito };
            return objAd.ExecuteQueryData("spGetNotaCredito", pParametros);
        }

        /*Obtengo un listado de notas de credito por el  idCliente*/
        public DataTable GetNotaCreditoPorIdCliente()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdCliente };
            return objAd.ExecuteQueryData("spGetNotaCreditoPorIdCliente", pParametros);
        }

        /*Agregar la nota de crédito ó debito de una venta*/
        public int UpdateFacturaNotaCreditoDebito(AccesoDatos accesoDatos)
        {
            // Only IdFactura is read. RegistrarEntradaAlmacen calls this only when IdFactura is
            // not 0.
            object[] pParametros = { IdFactura };
            return accesoDatos.ExecuteQueryTransaction("spUpdateFacturaNotaCreditoDebito", pParametros);
        }

        /*OPERACIÓN:
        1=> Extornar Kardex del Movimiento según venta a anular
        2=> Actualizamos el estado de la venta ha anulado
        3=> Actualizamos estado de pago de la venta a cancelado
        4=> Insertamos la nota de crédito*/
        public int RegistrarEntradaAlmacen(List<BlEntrada> pListaDetalle, BlMovimiento objMov, string pCodVenta, bool pEstadoPagoVenta, bool pCreaMovimiento, string doc, int idfactu)
        {
            // Every step runs on one AccesoDatos inside one transaction. It is confirmed only if
            // result ends non-zero; otherwise it is aborted, so a failure at any step undoes the
            // earlier ones. On failure this returns 0, and MessageErrorConnection names the step.
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                IdFactura = idfactu;
                objAd.StartTransaccion();
                // The pCreaMovimiento argument is overwritten, so only idfactu decides. With
                // idfactu 0, a movement and its entries are created. With idfactu 15, neither is
                // created, and the note keeps the CodigoMovimiento already set on this object.
                // With idfactu -1, the movement is created and the invoice update below also runs,
                // since that check is IdFactura != 0.
                pCreaMovimiento = IdFactura <= 0;//Borrador se convierte en Factura
                if (pCreaMovimiento)
                {//nuevo movimiento
                    // The movement is created before the note because the note stores
                    // CodigoMovimiento.
                    CodigoMovimiento = objMov.addMovimiento(objAd);
                }
                CodNotaCredito = addNotaCredito(objAd);
                // An empty code means the insert failed. In that case result stays 0 and the
                // transaction is aborted.
                if (CodNotaCredito != "" )
                {
                    //Actualizamos estado de venta
                    if (pCodVenta != "")
                    {
                        // doc is trimmed, so a null doc throws, and the catch turns that into an
                        // abort.
                        if (doc.Trim() != "NC")
                        {
                            // Any document other than "NC" annuls the sale. It uses annulment type
                            // 2, with the current date and responsible user taken from
                            // BlConfiguracion.
                            BlVenta objv = new BlVenta
                            {
                                Estado = FlagEstado.Deshabilitado,
                                CodigoVenta = pCodVenta,
                                MotivoAnula = Glosa,
                                IdTipoAnulacion = 2,
                                FechaAnula = BlConfiguracion.CFechaActual,
                                UsuarioAnula = BlConfiguracion.CResponsable
                            };
                            result = objv.AnularVenta(objAd);
                            if (result == 0) { _MensajeErrorTransaction = " ,Transacción #05 :  Al actualizar el estado de la Venta"; }
                        }
                        else
                        {
                            // For "NC" the sale is not annulled. With idfactu 0 nothing is
                            // updated, and the step counts as done.
                            result = 1;
                            if (idfactu != 0)
                            {
                                BlVenta objv = new BlVenta();
                                result = objv.ActualizarEstadoFacturado(pCodVenta, idfactu);
                                if (result == 0) { _MensajeErrorTransaction = " ,Transacción #05 :  Al actualizar el estado de la Venta"; }
                            }
                        }

                    }
                    else
                    {//Si no se actualiza el estado de la venta se lo coloca por defecto en valor
                        // With no sale code, the sale steps are skipped. result is set to 1 so the
                        // later steps still run.
                        result = 1;
                    }
                    //Actualizamos estado de pago de la venta
                    if (pEstadoPagoVenta && result != 0)
                    {
                        // Uses the CodigoVenta property, not the pCodVenta argument, and the two
                        // can differ.
                        BlVenta objv = new BlVenta
                        {
                            EstadoPago = FlagEstadoPago.Cancelado,
                            CodigoVenta = CodigoVenta
                        };
                        result = objv.UpdateEstadoPagoVenta(objAd);
                        if (result == 0) { _MensajeErrorTransaction = " ,Transacción #05 :  Al actualizar el estado de Pago de la Venta"; }
                    }

                    //agregamos los productos enviados
                    if (result != 0)
                    {
                        int j = 0;
                        if (pCreaMovimiento)
                        {
                            // The loop stops at the first entry that fails. Because result is then
                            // 0, entries already added are rolled back with the rest. An empty
                            // list adds nothing and leaves result as it was.
                            for (; j < pListaDetalle.Count; j++)
                            {
                                pListaDetalle[j].CodigoMovimiento = CodigoMovimiento;
                                result = pListaDetalle[j].addEntrada(objAd, objMov.CodigoAlmacen);
                                if (result == 0)
                                {
                                    _MensajeErrorTransaction = " ,Transacción #02 : Al registrar la salida del producto "
                                        + pListaDetalle[j].CodigoProducto;
                                    break;
                                }
                            }
                        }
                    }
                    //Actualizar el estado de la nota de crédito de la Factura si se emite la nota
                    if (IdFactura != 0)
                    {
                        if (result != 0)
                        {
                            // A 0 from the invoice update turns the whole operation into a
                            // failure.
                            if (UpdateFacturaNotaCreditoDebito(objAd) == 0)
                            {
                                result = 0;
                                _MensajeErrorTransaction = "Transacción #02 : Al registrar el estado de la nota ";
                            }
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #04 : Al insertar la Nota de Crédito";
                }
            }
            catch (Exception ex)
            {
                result = 0;
                // Any exception, including one thrown by a step above, ends in an abort, and its
                // message is kept.
                _MensajeErrorTransaction = " ,Transacción #00 : Excepción " + ex.Message;
            }
            if (result != 0)
            {
                objAd.ConfirmTransaction();
            }
            else
            {
                objAd.AbortTransaction();
            }
            return result;
        }

        public int RegistrarNCVarias(BlOperaciones objOp, bool pEstadoPagoVenta)
        {
            // Same confirm-or-abort rule as RegistrarEntradaAlmacen, but with no movement or stock
            // entries. It inserts the note, optionally settles the sale, and records an operation
            // linked to the note.
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                CodNotaCredito = addNotaCredito(objAd);
                if (CodNotaCredito != "")
                {
                    //Actualizamos estado de pago de la venta
                    if (pEstadoPagoVenta && CodigoVenta != "")//Si no tiene cod es por que es una nc por operaciones por varios doc
                    {
                        BlVenta objv = new BlVenta
                        {
                            EstadoPago = FlagEstadoPago.Cancelado,
                            CodigoVenta = CodigoVenta
                        };
                        result = objv.UpdateEstadoPagoVenta(objAd);
                        if (result == 0) { _MensajeErrorTransaction = " ,Transacción #05 :  Al actualizar el estado de Pago de la Venta"; }
                    }
                    else
                    {//Si no se actualiza el estado de la venta se lo coloca por defecto en valor
                        // When pEstadoPagoVenta is false or there is no sale code, result becomes
                        // 1 so the operation is still recorded.
                        result = 1;
                    }
                    //agregamos operación para una nota de credit
                    if (result != 0)
                    {
                        // The operation receives the new note code and the sale code before it is
                        // added, so it is tied to this note.
                        objOp.CodNotaCredito = CodNotaCredito;
                        objOp.CodigoVenta = CodigoVenta;
                        result = objOp.addOperaciones(objAd);
                        if (result == 0)
                        {
                            _MensajeErrorTransaction = " ,Transacción #RVD02 : Al agregar un registro de la Operación";
                            result = 0;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #04 : Al insertar la Nota de Crédito";
                }
            }
            catch (Exception ex)
            {
                result = 0;
                _MensajeErrorTransaction = " ,Transacción #00 : Excepción " + ex.Message;
            }
            if (result != 0)
            {
                objAd.ConfirmTransaction();
            }
            else
            {
                objAd.AbortTransaction();
            }
            return result;
        }
    }
}
