/*
 * Holds the fields of one letra and moves them to and from stored procedures through
 * DataLayer.AccesoDatos. Every method creates a new AccesoDatos, builds a positional object array
 * from selected properties and calls one procedure. Writes go through ExecuteQuery, or
 * ExecuteQueryOuput for AddLetra, and reads return the DataTable from ExecuteQueryData. Which
 * properties matter depends on the method: delete, print and status change key on IdLetra,
 * GetLetrasPorFactura uses IdFactura and Tipo, and both pending reports use Vencimiento, IdCliente
 * and LugarGiro. Nothing returned from the database is copied back into the properties.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlLetra
    {
        public string Estado { get; set; }
        public DateTime FechaGiro { get; set; }
        public int IdCliente { get; set; }
        public int IdFactura { get; set; }
        public int IdLetra { get; set; }
        public int IdProveedor { get; set; }
        public string LugarGiro { get; set; }
        /// <summary>
        /// Reads a static member of AccesoDatos, so the same text is seen by every instance and
        /// class exposing it.
        /// </summary>
        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }

        }
        public DateTime Modifica { get; set; }
        public double Monto { get; set; }
        public string NroLetra { get; set; }
        public string RefGirador { get; set; }
        public DateTime Registro { get; set; }
        public string Tipo { get; set; }
        public string UserModifica { get; set; }
        public string Usuario { get; set; }
        public DateTime Vencimiento { get; set; }
        /// <summary>
        /// Sent only by AddLetra, as its last value; UpdateLetra does not include it.
        /// </summary>
        public int id_tipo_letra { get; set; }
        /// <summary>
        /// Inserts via spAddLetra and returns the int from ExecuteQueryOuput unchanged; IdLetra is
        /// sent but not reassigned from that result.
        /// </summary>
        public int AddLetra()
        {

            AccesoDatos objAD = new AccesoDatos();
            // Seventeen values matched by position to the parameter names noted beside them, so
            // reordering this list changes which column each value reaches.
            object[] parametros = new object[] { IdLetra,//@pdec_cLetra_ID 
                                                NroLetra,//@pchar_cLetra_NRO 
                                                IdFactura,//@pvchr_cFactu_NumSer 
                                                FechaGiro,//@pdt_cLetra_FechaGiro 
                                                Vencimiento,//@pdt_cLetra_FechaVenc 
                                                Monto,//@pdec_cLetra_Monto 
                                                RefGirador,//@pvchr_cLetra_ReferenciaGirador 
                                                LugarGiro,//@pvchr_cLetra_LugarGiro 
                                                IdCliente,//@protc_cClien_RUC 
                                                Registro,//@pdt_cLetra_FechaReg 
                                                Usuario,//@pchr_cLetra_Sesion 
                                                Modifica,//@pdt_cLetra_FechaModif 
                                                UserModifica,//@pchr_cLetra_SesionModif 
                                                Estado,//@pchar_cLetra_Estado
                                                Tipo,//@pchar_cFactu_Tipo
                                                IdProveedor,//@protc_cProv_RUC
                                                id_tipo_letra//@protc_cTipo_Codigo
                                                
                                            };
            return objAD.ExecuteQueryOuput("spAddLetra", parametros);

        }

        /// <summary>
        /// Needs only IdLetra; every other property is ignored.
        /// </summary>
        public int DeleteLetra()
        {
            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { IdLetra//@pdec_cLetra_ID
                                               
                                            };
            return objAD.ExecuteQuery("spDeleteLetra", parametros);

        }

        /// <summary>
        /// Passes IdFactura then Tipo; both should be set, since an unset Tipo goes as null and an
        /// unset IdFactura as 0.
        /// </summary>
        public DataTable GetLetrasPorFactura()
        {
            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { IdFactura,//@pvchr_cFactu_NumSer
                                                Tipo//@pchar_cFactu_Tipo
                                               
                                            };

            return objAD.ExecuteQueryData("spGetLetrasPorFactura", parametros);

        }


        /// <summary>
        /// Returns the table for IdLetra as the procedure yields it; nothing here formats or prints
        /// it.
        /// </summary>
        public DataTable PrintLetraCambio()
        {
            DataLayer.AccesoDatos objAD = new DataLayer.AccesoDatos();
            object[] parametros = new object[] { IdLetra };
            return objAD.ExecuteQueryData("spPrintLetraCambio", parametros);

        }

        /// <summary>
        /// Uses Vencimiento, IdCliente and LugarGiro as the three report arguments, in that order;
        /// unset, they go as DateTime.MinValue, 0 and null.
        /// </summary>
        public DataTable RepLetrasPendCobro()
        {
            DataLayer.AccesoDatos objAD = new DataLayer.AccesoDatos();
            object[] parametros = new object[] { 
                                                 Vencimiento,
                                                IdCliente,
                                                LugarGiro 
                                                 

                                            };
            return objAD.ExecuteQueryData("spRepLetrasPendCobro", parametros);

        }

        /// <summary>
        /// Same three arguments and order as RepLetrasPendCobro with only the procedure changed, so
        /// one configured instance can run both reports.
        /// </summary>
        public DataTable RepLetrasPendPago()
        {
            DataLayer.AccesoDatos objAD = new DataLayer.AccesoDatos();
            object[] parametros = new object[] { 
                                                Vencimiento,
                                                IdCliente,
                                                LugarGiro 
                                                 

                                            };
            return objAD.ExecuteQueryData("spRepLetrasPendPago", parametros);

        }


        /// <summary>
        /// Sends just IdLetra and Estado; no other property is read, so only these two need to be
        /// set.
        /// </summary>
        public int UpdateEstadoLetra()
        {

            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { IdLetra,//@pdec_cLetra_ID 
                                                Estado//@pchar_cLetra_Estado
                                                
                                            };
            return objAD.ExecuteQuery("spUpdateEstadoLetra", parametros);

        }

        /// <summary>
        /// Sixteen values, the AddLetra list without id_tipo_letra, through ExecuteQuery instead of
        /// the output variant; Registro and Usuario are sent again alongside Modifica and
        /// UserModifica.
        /// </summary>
        public int UpdateLetra()
        {

            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { IdLetra,//@pdec_cLetra_ID 
                                                NroLetra,//@pchar_cLetra_NRO 
                                                IdFactura,//@pvchr_cFactu_NumSer 
                                                FechaGiro,//@pdt_cLetra_FechaGiro 
                                                Vencimiento,//@pdt_cLetra_FechaVenc 
                                                Monto,//@pdec_cLetra_Monto 
                                                RefGirador,//@pvchr_cLetra_ReferenciaGirador 
                                                LugarGiro,//@pvchr_cLetra_LugarGiro 
                                                IdCliente,//@protc_cClien_RUC 
                                                Registro,//@pdt_cLetra_FechaReg 
                                                Usuario,//@pchr_cLetra_Sesion 
                                                Modifica,//@pdt_cLetra_FechaModif 
                                                UserModifica,//@pchr_cLetra_SesionModif 
                                                Estado,//@pchar_cLetra_Estado
                                                Tipo,//@pchar_cFactu_Tipo
                                                IdProveedor//@protc_cProv_RUC
                                                
                                            };
            return objAD.ExecuteQuery("spUpdateLetra", parametros);

        }
    }



   

    
}
