/*
 * Holds one customer's fields and turns them into stored-procedure calls. Every method creates a
 * fresh AccesoDatos, packs its arguments or this object's properties into a positional object
 * array, and runs one named procedure. Lookups and reports return a DataTable through
 * ExecuteQueryData. addCliente inserts through ExecuteQueryOuput, while UpdateLineaCredito,
 * updateCliente and deleteCliente use ExecuteQuery; all four return an int. Many methods read
 * IdCliente, Tipo, Estado or other properties instead of taking arguments, so the caller must fill
 * those first. Some values come from the static BlConfiguracion settings rather than from this
 * object.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlCliente
    {
        public string ApellidoM { get; set; }
        public string ApellidoP { get; set; }
        public string Direccion { get; set; }
        public string Dni { get; set; }
        public string nroextranjeria { get; set; }
        public string codalmacen { get; set; }
        public string lineadecredito { get; set; }
        public string Email { get; set; }
        public string Estado { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdCliente { get; set; }
        public string IdDistrito { get; set; }
        public int IdVendedor { get; set; }

        /// <summary>
        /// Returns the value of the static AccesoDatos.MensajeErrorConectionGeneral. That value is
        /// shared by every instance and is not stored per customer.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreComercial { get; set; }
        public string Nombres { get; set; }
        public string Ocupacion { get; set; }
        public string estadocivil { get; set; }
        public string hijos { get; set; }
        public string edad { get; set; }
        public string mdsctoventa { get; set; }
        public string tiposexo { get; set; }
        public string Reservado { get; set; }
        public string Responsable { get; set; }
        public string Ruc { get; set; }
        public string Sexo { get; set; }
        public string Telefono { get; set; }
        public string TelMovil { get; set; }
        public string Tipo { get; set; }
        public string codigoAlmacen { get; set; }
        public DateTime FechaModificacion { get; set; }

        public BlCliente()
        {
        }

        /// <summary>
        /// The four GetAll...Cliente queries share one shape. The only value sent is IdCliente, so
        /// it must be set before the call. An unset IdCliente is sent as 0.
        /// </summary>
        public DataTable GetAllVentasCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetAllVentasCliente", parametros);
        }

        public DataTable GetAllOperacionesCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetAllOperacionesCliente", parametros);
        }

        public DataTable GetAllProductosVendidosCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetAllProductosVendidosCliente", parametros);
        }

        public DataTable GetAllProximasCitasCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetAllProximasCitasCliente", parametros);
        }

        /// <summary>
        /// Paged search: textoBuscar, pagina, registros and filtro go to spFillClientePag in that
        /// order. How pages are numbered and what each filtro value selects is up to the procedure,
        /// not this method.
        /// </summary>
        public DataTable FillClientePag(string textoBuscar, int pagina, int registros, int filtro)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { textoBuscar, pagina, registros, filtro };
            return objAd.ExecuteQueryData("spFillClientePag", parametros);
        }

        /// <summary>
        /// Inserts a customer and returns the int from ExecuteQueryOuput. Unlike updateCliente, it
        /// sends BlConfiguracion.CIdUsuario in the slot after Telefono instead of IdVendedor. It
        /// also sends FechaRegistro and Responsable, which the update leaves out.
        /// </summary>
        public int addCliente()
        {
            var objAd = new AccesoDatos();
            // The array carries no names, so each value is identified only by its position. Adding
            // or moving an entry shifts every later value the procedure receives. The warehouse
            // code comes from BlConfiguracion.CCodigoAlmacen, not from a property of this object.
            var parametros = new object[]{IdCliente, Nombres, ApellidoP, ApellidoM, Direccion, NombreComercial,
            Ruc, Dni, Estado, FechaNacimiento, Reservado, Tipo, IdDistrito, Email, Telefono,
            BlConfiguracion.CIdUsuario, TelMovil, Sexo, FechaRegistro, Responsable, Ocupacion, estadocivil, hijos, nroextranjeria, BlConfiguracion.CCodigoAlmacen, edad, tiposexo, mdsctoventa, FechaModificacion};
            return objAd.ExecuteQueryOuput("spAddCliente", parametros);
        }

        public DataTable fillCliente(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { textoBuscar };
            return objAd.ExecuteQueryData("spFillCliente", parametros);
        }

        public DataTable GetAuditoria()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetAuditoria", parametros);
        }

        /// <summary>
        /// Takes the same single search text as fillCliente but sends it to spFillCliente2.
        /// </summary>
        public DataTable fillCliente2(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { textoBuscar };
            return objAd.ExecuteQueryData("spFillCliente2", parametros);
        }

        /// <summary>
        /// Every value here comes from the arguments, so no property of this object affects the
        /// result.
        /// </summary>
        public DataTable FillConsignaciones(int pTipo, string pEstado, string pCodAlmacen, DateTime pDesde, DateTime pHasta, string pTextoBuscar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pTipo, pEstado, pCodAlmacen, pDesde, pHasta, pTextoBuscar };
            return objAd.ExecuteQueryData("spFillConsignaciones", parametros);
        }

        /// <summary>
        /// Sends no parameters, so no property of this object filters the rows from
        /// spGetAllCliente. GetClientesCumpleHoy and GetClientesDeudores below work the same way.
        /// </summary>
        public DataTable getAllCliente()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllCliente");
        }

        public DataTable getCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetCliente", parametros);
        }

        /// <summary>
        /// Mixes arguments and state. pFecha and the date range come from the caller, while
        /// IdCliente and Estado are read from this object. Both must be set, or left at their
        /// defaults on purpose, before the call.
        /// </summary>
        public DataTable GetClientesConCredito(string pFecha, DateTime pDesde, DateTime pHasta)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pFecha, pDesde, pHasta, IdCliente, Estado };
            return objAd.ExecuteQueryData("spGetClientesConCredito", parametros);
        }

        public DataTable GetClientesCumpleHoy()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetClientesCumpleHoy");
        }

        public DataTable GetClientesDeudores()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetClientesDeudores");
        }

        /// <summary>
        /// Sends Estado, Nombres, IdCliente and IdVendedor from this object ahead of the caller's
        /// establishment code and dates. GetClientesDeudoresGlobal2 below uses a different order
        /// and omits Estado and Nombres, so the two are not interchangeable.
        /// </summary>
        public DataTable GetClientesDeudoresGlobal(string CodEstabl, string pFecha, DateTime pDesde, DateTime pHasta)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { Estado, Nombres, IdCliente, IdVendedor, CodEstabl, pFecha, pDesde, pHasta };
            return objAd.ExecuteQueryData("spGetClientesDeudoresGlobal", parametros);
        }

        public DataTable GetClientesDeudoresGlobal2(string CodEstabl, string pFecha, DateTime pDesde, DateTime pHasta)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodEstabl, pFecha, pDesde, pHasta, IdCliente, IdVendedor };
            return objAd.ExecuteQueryData("spGetClientesDeudoresGlobal2", parametros);
        }

        public DataTable GetClientesPorIdCiudad(int pIdCiudad)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pIdCiudad };
            return objAd.ExecuteQueryData("spGetClientesPorIdCiudad", parametros);
        }

        /// <summary>
        /// The statement is scoped by the warehouse in BlConfiguracion.CCodigoAlmacen, sent last
        /// after IdCliente, the date range and the currency id.
        /// </summary>
        public DataTable GetEstadoCuentaCliente(DateTime pDesde, DateTime pHasta, int pIdMoneda)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente, pDesde, pHasta, pIdMoneda, BlConfiguracion.CCodigoAlmacen };
            return objAd.ExecuteQueryData("spGetEstadoCuentaCliente", parametros);
        }

        public DataTable HistorialCreditoCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spHistorialCreditoCliente", parametros);
        }

        public DataTable HistorialPagoCliente()
        {
            var objAd = new AccesoDatos();
            // Besides IdCliente, Tipo is sent as well, so it has to be set on the object too.
            var parametros = new object[] { IdCliente, Tipo };
            return objAd.ExecuteQueryData("spHistorialPagoCliente", parametros);
        }

        /// <summary>
        /// Checks for duplicates using IdCliente plus the three name fields. The DataTable is
        /// returned as it is, so the caller decides what a non-empty result means.
        /// </summary>
        public DataTable IsExisteCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente, Nombres, ApellidoP, ApellidoM };
            return objAd.ExecuteQueryData("spIsExisteCliente", parametros);
        }

        public DataTable IsExisteClienteDNIRUCEXTR(string nro)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { nro };
            return objAd.ExecuteQueryData("spIsExisteClienteDNIRUCEXTR", parametros);
        }

        /// <summary>
        /// Chooses the name to check. If Nombres is blank after trimming, NombreComercial is sent
        /// instead. Example: Nombres "  " sends NombreComercial, while Nombres "Ana" sends "Ana".
        /// Tipo always goes first.
        /// </summary>
        public DataTable GetClienteValidarSinDocumento()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { Tipo, (Nombres.Trim().Equals("") ? NombreComercial : Nombres) };
            return objAd.ExecuteQueryData("spGetClienteValidarSinDocumento", parametros);
        }

        /// <summary>
        /// Applies the same rule to documents. If Dni is blank after trimming, Ruc is sent;
        /// otherwise Dni is sent. In both cases the document follows Tipo.
        /// </summary>
        public DataTable GetClienteValidarConDocumento()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { Tipo, (Dni.Trim().Equals("")  ? Ruc : Dni ) };
            return objAd.ExecuteQueryData("spGetClienteValidarConDocumento", parametros);
        }

        /// <summary>
        /// Sends only Nombres and ApellidoP, so two customers who differ only in ApellidoM are
        /// checked as the same pair.
        /// </summary>
        public DataTable sp_cliente_verificar_duplicado_primer_nombre_primer_apellido()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { Nombres, ApellidoP };
            return objAd.ExecuteQueryData("sp_cliente_verificar_duplicado_primer_nombre_primer_apellido", parametros);
        }

        public DataTable RepCliePorFechaVentGrad(DateTime pDesde, DateTime pHasta)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pDesde, pHasta };
            return objAd.ExecuteQueryData("spRepCliePorFechaVentGrad", parametros);
        }

        /// <summary>
        /// RepCuentaPorCobrarDet and RepCuentaPorCobrarDet2 send the same six values in different
        /// orders. This one puts the establishment code last; Det2 puts it first.
        /// </summary>
        public DataTable RepCuentaPorCobrarDet(string pFecha, DateTime pDesde, DateTime pHasta, string CodEstable)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pFecha, pDesde, pHasta, IdCliente, IdVendedor, CodEstable };
            return objAd.ExecuteQueryData("spRepCuentaPorCobrarDet", parametros);
        }

        public DataTable RepCuentaPorCobrarDet2(string pFecha, DateTime pDesde, DateTime pHasta, string CodEstable)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodEstable, pFecha, pDesde, pHasta, IdCliente, IdVendedor };
            return objAd.ExecuteQueryData("spRepCuentaPorCobrarDet2", parametros);
        }

        public DataTable RepDeudaPendSinFraccDeta(string pFecha, DateTime pDesde, DateTime pHasta)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pFecha, pDesde, pHasta, IdCliente };
            return objAd.ExecuteQueryData("spRepDeudaPendSinFraccDeta", parametros);
        }

        /// <summary>
        /// Uses only the movement code passed in. No customer property is sent.
        /// </summary>
        public DataTable spGetDatosNuevaGuia(string codMov)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { codMov };
            return objAd.ExecuteQueryData("spGetDatosNuevaGuia", parametros);
        }

        /// <summary>
        /// lineadecredito is a string property and is passed to spUpdateLineaCredito without
        /// conversion, together with IdCliente.
        /// </summary>
        public int UpdateLineaCredito()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[]{IdCliente, lineadecredito};
            return objAd.ExecuteQuery("spUpdateLineaCredito", parametros);
        }

        /// <summary>
        /// Rewrites the customer identified by IdCliente. It sends IdVendedor where addCliente
        /// sends the session user id. It has no FechaRegistro or Responsable slot, so its array has
        /// 27 entries against the insert's 29.
        /// </summary>
        public int updateCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[]{IdCliente, Nombres, ApellidoP, ApellidoM, Direccion, NombreComercial,
            Ruc, Dni, Estado, FechaNacimiento, Reservado, Tipo, IdDistrito, Email, Telefono,
            IdVendedor, TelMovil, Sexo,Ocupacion, estadocivil, hijos, nroextranjeria, BlConfiguracion.CCodigoAlmacen, edad, tiposexo, mdsctoventa, FechaModificacion};
            return objAd.ExecuteQuery("spUpdateCliente", parametros);
        }

        /// <summary>
        /// Sends only IdCliente. The int from ExecuteQuery is returned unchanged for the caller to
        /// check.
        /// </summary>
        public int deleteCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQuery("spDeleteCliente", parametros);
        }


         
    }
}
