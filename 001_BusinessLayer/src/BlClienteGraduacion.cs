/*
 * Carries every value of one graduation record for a client, in properties and in public fields,
 * and hands them to the data layer's stored procedures as positional object arrays. Each method
 * builds a new DataLayer.AccesoDatos and packs either the instance state or its own arguments into
 * an array. It returns a DataTable for reads and an integer for writes. Insert and update read the
 * whole object, so a caller fills the members first and then calls addGraduacion or
 * UpdateGraduacion. The lookups read only IdGraduacion or IdCliente. The store code is taken from
 * BlConfiguracion when the object is created and goes out with the insert, update and search
 * calls.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BusinessLayer
{
    public class BlClienteGraduacion
    {
        /// <summary>
        /// Set from BlConfiguracion.CCodigoAlmacen when the instance is constructed. An object
        /// keeps the store code that was current at that moment, even if the configuration value
        /// changes later. The setter below can override it for one record.
        /// </summary>
        private string _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;

        public string AdicionOdLejos { get; set; }
        public string AdicionOiLejos { get; set; }
        public string AvOdCerca { get; set; }
        public string AvOdLejos { get; set; }
        public string AvOiCerca { get; set; }
        public string AvOiLejos { get; set; }
        public string CbOdQuera { get; set; }
        public string CbOiQuera { get; set; }
        public string CilindroOdCerca { get; set; }
        public string CilindroOdLejos { get; set; }
        public string CilindroOiCerca { get; set; }
        public string CilindroOiLejos { get; set; }
        /// <summary>
        /// This value, defaulted by the field above, is the one sent by addGraduacion,
        /// UpdateGraduacion and FillGraduacion.
        /// </summary>
        public string CodEstablecimiento
        {
            get { return _CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }
        public string ContactoOdQuera { get; set; }
        public string ContactorOiQuera { get; set; }
        public string Diagnostico { get; set; }
        public string DiametroOdQuera { get; set; }
        public string DiametroOiQuera { get; set; }
        public string Edad { get; set; }
        public string EjeOdCerca { get; set; }
        public string EjeOdLejos { get; set; }
        public string EjeOiCerca { get; set; }
        public string EjeOiLejos { get; set; }
        public string EsfericoOdCerca { get; set; }
        public string EsfericoOdLejos { get; set; }
        public string EsfericoOiCerca { get; set; }
        public string EsfericoOiLejos { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// DateTime is a value type, so Fecha, FechaRegistro and fechaproxcita hold
        /// DateTime.MinValue unless a caller sets them. That value is what then goes into the
        /// insert and update arrays.
        /// </summary>
        public DateTime Fecha { get; set; }

        public DateTime FechaRegistro { get; set; }
        /// <summary>
        /// Id members are 0 when unset. GetGraduacion, PrintGraduacion and UpdateEstadoGraduacion
        /// key on IdGraduacion, and the client lookups key on IdCliente.
        /// </summary>
        public int IdCliente { get; set; }
        public int IdEspecialista { get; set; }
        public int IdGraduacion { get; set; }
        public int IdUsuario { get; set; }
        public string LamparaLc { get; set; }
        public string LcOdEje { get; set; }
        public string LcOdH { get; set; }
        public string LcOdPoder { get; set; }
        public string LcOdV { get; set; }
        public string LcOiEje { get; set; }

        public string LcOiH { get; set; }
        public string LcOiPoder { get; set; }
        public string LcOiV { get; set; }
        public string LugarMedicion { get; set; }
        public string Medicion { get; set; }

        /// <summary>
        /// Reads a static member of the data layer, so it returns the same shared text as the other
        /// business classes that read it, not anything specific to this record.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NasoPupiOdCerca { get; set; }
        public string NasoPupiOdLejos { get; set; }
        public string NasoPupiOiCerca { get; set; }
        public string NasoPupiOiLejos { get; set; }
        public string Nota { get; set; }
        public string OdAntes { get; set; }
        public string OiAntes { get; set; }

        public string PrismaOdCerca { get; set; }
        public string PrismaOdLejos { get; set; }
        public string PrismaOiCerca { get; set; }
        public string PrismaOiLejos { get; set; }
        public string PupilarCerca { get; set; }
        public string PupilarLejos { get; set; }

        public string Responsable { get; set; }
        public string Sintomatologia { get; set; }
        public string TipoLc { get; set; }
        public string TipoLentesAntes { get; set; }
        public string Tratamiento { get; set; }
        /// <summary>
        /// From here down to cie10 the members are public fields, not properties. They are still
        /// read by position into the addGraduacion and UpdateGraduacion arrays, but binding that
        /// looks only at properties will not see them.
        /// </summary>
        public string of_sintoma;
        public string of_antecedente;
        public string av_cc_odle;
        public string av_cc_oile;
        public string av_cc_adle;
        public string av_cc_odce;
        public string av_cc_oice;
        public string av_cc_adce;
        public string av_sc_odle;
        public string av_sc_oile;
        public string av_sc_adle;
        public string av_sc_odce;
        public string av_sc_oice;
        public string av_sc_adce;
        public string av_sc_ph;
        public string tono_od;
        public string tono_oi;
        public string of_examen;
        public string of_tratamiento;
        public string of_otrosexamen;
        public string cie10;
        public DateTime fechaproxcita { get; set; }
        public string nplejosod { get; set; }
        public string nplejosoi { get; set; }
        public string npcercaod { get; set; }
        public string npcercaoi { get; set; }

        public string textEsfericoOD3 { get; set; }
        public string textEsfericoOI3 { get; set; }
        public string textCilindroOD3 { get; set; }
        public string textCilindroOI3 { get; set; }
        public string textEjeOI3 { get; set; }
        public string textEjeOD3 { get; set; }
        public string textAvOD3 { get; set; }
        public string textAvOI3 { get; set; }
        public string textPupilar3 { get; set; }
        public string textPrismaOD3 { get; set; }
        public string textPrismaOI3 { get; set; }
        public string textAdicionOD3 { get; set; }
        public string textAdicionOI3 { get; set; }
        public string textNasoPupilarOD3 { get; set; }
        public string textNasoPupilarOI3 { get; set; }

        public string textVisionDeMediaEsfericoOd { get; set; }
        public string textVisionDeMediaEsfericoOi { get; set; }
        public string textVisionDeMediaCilindroOd { get; set; }
        public string textVisionDeMediaCilindroOi { get; set; }
        public string textVisionDeMediaEjeOd { get; set; }
        public string textVisionDeMediaEjeOi { get; set; }
        public string textVisionDeMediaNpOd { get; set; }
        public string textVisionDeMediaNpOi { get; set; }
        public string textVisionDeMediaAVOd { get; set; }
        public string textVisionDeMediaAVOi { get; set; }
        public string textVisionDeMediaDistPupilar { get; set; }
        public string textVisionDeMediaPrismaOd { get; set; }
        public string textVisionDeMediaPrismaOi { get; set; }
        public string motivocita { get; set; }
        public string distanciaNPLejosOD { get; set; }
        public string distanciaNPLejosOI { get; set; }
        public string distanciaNPCercaOD { get; set; }
        public string distanciaNPCercaOI { get; set; }
        public string distanciaNPIntermediaOD { get; set; }
        public string distanciaNPIntermediaOI { get; set; }
        public string alturaCerca { get; set; }

        /// <summary>
        /// Does nothing itself; the only work at construction is the CodEstablecimiento field
        /// initializer.
        /// </summary>
        public BlClienteGraduacion()
        { }

        //Reporte_Clientes
        public DataTable sp_rep_clientescompletos(string almacen, DateTime dtDesde, DateTime dtHasta,
           string idepart, string idprovincia, string iddistri, string tiposexo, string estadocivil)
        {
            // The store, the date range and the five filter strings all come from the arguments
            // rather than from instance state, so this can be called on any instance.
            DataLayer.AccesoDatos acceso = new DataLayer.AccesoDatos();
            // The dates go in as DateTime values with their time of day kept, unlike
            // sp_find_citas_pendientes_almacen, which sends formatted day strings.
            object[] lstData = { almacen, dtDesde, dtHasta, idepart, idprovincia, iddistri, tiposexo, estadocivil };
            return acceso.ExecuteQueryData("sp_rep_clientescompletos", lstData);
        }

        /// <summary>
        /// Takes the store code as an argument instead of using CodEstablecimiento.
        /// </summary>
        public DataTable sp_find_citas_pendientes_almacen(string almacen, DateTime dtDesde, DateTime dtHasta)
        {
            DataLayer.AccesoDatos acceso = new DataLayer.AccesoDatos();
            // Dates become text with the time dropped, so month 3, day 5 comes out as yyyy/03/05.
            // In a .NET custom format the '/' is the current culture's date separator, so another
            // culture can yield '-' or '.' instead.
            object[] lstData = { almacen, dtDesde.ToString("yyyy/MM/dd"), dtHasta.ToString("yyyy/MM/dd") };
            return acceso.ExecuteQueryData("sp_find_citas_pendientes_almacen", lstData);
        }

        /// <summary>
        /// Inserts the whole record with no checks here. Every member, including those left null or
        /// at their defaults, is sent as it stands.
        /// </summary>
        public int addGraduacion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // An object[] carries no parameter names, so a value's position is the only thing
            // tying it to a procedure parameter. This list and the one in UpdateGraduacion share
            // the same order, including OiAntes before OdAntes and textEjeOI3 before textEjeOD3.
            // Any insertion or swap in one list must be made in the other too and must match the
            // procedure's parameter order.
            object[] lstData = { IdGraduacion, Fecha, Edad, IdEspecialista, Medicion, 
                LugarMedicion, Nota, FechaRegistro, IdUsuario, Responsable, IdCliente, 
                                EsfericoOdLejos, EsfericoOiLejos, CilindroOdLejos, CilindroOiLejos, 
                                EjeOdLejos, EjeOiLejos, AvOdLejos, AvOiLejos, 
                                PupilarLejos, PrismaOdLejos, PrismaOiLejos, AdicionOdLejos, AdicionOiLejos, 
                                EsfericoOdCerca, EsfericoOiCerca, CilindroOdCerca, CilindroOiCerca, 
                                EjeOdCerca, EjeOiCerca, AvOdCerca, AvOiCerca, 
                                PupilarCerca, PrismaOdCerca, PrismaOiCerca, 
                                CbOdQuera, CbOiQuera, ContactoOdQuera, ContactorOiQuera, 
                                DiametroOdQuera, DiametroOiQuera, Estado, NasoPupiOdCerca, 
                                NasoPupiOiCerca, NasoPupiOdLejos, NasoPupiOiLejos, CodEstablecimiento, 
                                TipoLentesAntes, OiAntes, OdAntes, Sintomatologia, 
                                Diagnostico, Tratamiento, LcOdH, LcOiH, 
                                LcOdV, LcOiV, LcOdEje, LcOiEje, 
                                LcOdPoder, LcOiPoder, TipoLc, LamparaLc,
                                of_sintoma, of_antecedente, av_cc_odle, av_cc_oile, 
                                av_cc_adle, av_cc_odce, av_cc_oice, av_cc_adce, 
                                av_sc_odle, av_sc_oile, av_sc_adle, av_sc_odce, 
                                av_sc_oice, av_sc_adce, av_sc_ph, tono_od, 
                                tono_oi, of_examen, of_tratamiento, of_otrosexamen, 
                                cie10, fechaproxcita, 
                                textEsfericoOD3, textEsfericoOI3, textCilindroOD3, textCilindroOI3, 
                                textEjeOI3, textEjeOD3, textAvOD3, textAvOI3, 
                                textPupilar3, textPrismaOD3, textPrismaOI3, textAdicionOD3, 
                                textAdicionOI3, textNasoPupilarOD3, textNasoPupilarOI3, distanciaNPLejosOD, 
                                distanciaNPCercaOD,distanciaNPIntermediaOD, distanciaNPLejosOI,
                                distanciaNPCercaOI ,distanciaNPIntermediaOI ,alturaCerca
                              };
            // Uses the output-returning call, unlike UpdateGraduacion, so the integer is whatever
            // ExecuteQueryOuput reports for spAddGraduacion. IdGraduacion is sent first in both.
            return pAcceso.ExecuteQueryOuput("spAddGraduacion", lstData);
        }

        /// <summary>
        /// The search text, type and dates come from the caller, but the store code comes from this
        /// instance. To search another store, set CodEstablecimiento first.
        /// </summary>
        public DataTable FillGraduacion(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { textoBuscar, Tipo, FechaDesde, FechaHasta, CodEstablecimiento };
            return pAcceso.ExecuteQueryData("spFillGraduacion", lstData);
        }

        /// <summary>
        /// Reads IdGraduacion from the instance, so it must be set before the call; PrintGraduacion
        /// uses the same single key.
        /// </summary>
        public DataTable GetGraduacion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdGraduacion };
            return pAcceso.ExecuteQueryData("spGetGraduacion", lstData);
        }

        /// <summary>
        /// This lookup, GetGraduacionPorCliente, GetHistoriaClinicaGrad and
        /// GetUltimaGraduacionPorCliente each send only IdCliente and differ solely in the
        /// procedure they call.
        /// </summary>
        public DataTable GetUltimaGraduacion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCliente };
            return pAcceso.ExecuteQueryData("spGetUltimaGraduacion", lstData);
        }

        public DataTable GetGraduacionPorCliente()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCliente };
            return pAcceso.ExecuteQueryData("spGetGraduacionPorCliente", lstData);
        }

        /// <summary>
        /// The one lookup keyed by an argument instead of instance state; the sale code string is
        /// passed through unchanged.
        /// </summary>
        public DataTable GetGraduacionPorVenta(string pCodVenta)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { pCodVenta };
            return pAcceso.ExecuteQueryData("spGetGraduacionPorVenta", lstData);
        }

        public DataTable GetHistoriaClinicaGrad()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCliente };
            return pAcceso.ExecuteQueryData("spGetHistoriaClinicaGrad", lstData);
        }

        public DataTable GetUltimaGraduacionPorCliente()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCliente };
            return pAcceso.ExecuteQueryData("spGetUltimaGraduacionPorCliente", lstData);
        }

        public DataTable PrintGraduacion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdGraduacion };
            return pAcceso.ExecuteQueryData("spPrintGraduacion", lstData);
        }

        /// <summary>
        /// Only IdGraduacion and Estado are sent, so the rest of the object can be left empty for
        /// this call.
        /// </summary>
        public int UpdateEstadoGraduacion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdGraduacion, Estado };
            return pAcceso.ExecuteQuery("spUpdateEstadoGraduacion", lstData);
        }

        /// <summary>
        /// Sends the same member list as addGraduacion, in the same order, but through ExecuteQuery
        /// and spUpdateGraduacion. The integer returned is that call's result.
        /// </summary>
        public int UpdateGraduacion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdGraduacion, Fecha, Edad, IdEspecialista, Medicion, LugarMedicion, Nota, FechaRegistro, IdUsuario, Responsable, IdCliente, 
                                EsfericoOdLejos, EsfericoOiLejos, CilindroOdLejos, CilindroOiLejos, EjeOdLejos, EjeOiLejos, AvOdLejos, AvOiLejos, 
                                PupilarLejos, PrismaOdLejos, PrismaOiLejos, AdicionOdLejos, AdicionOiLejos, 
                                EsfericoOdCerca, EsfericoOiCerca, CilindroOdCerca, CilindroOiCerca, EjeOdCerca, EjeOiCerca, AvOdCerca, AvOiCerca, 
                                PupilarCerca, PrismaOdCerca, PrismaOiCerca, CbOdQuera, CbOiQuera, ContactoOdQuera, ContactorOiQuera, 
                                DiametroOdQuera, DiametroOiQuera, Estado, NasoPupiOdCerca, NasoPupiOiCerca, NasoPupiOdLejos, NasoPupiOiLejos, CodEstablecimiento, TipoLentesAntes, OiAntes, 
                                OdAntes, Sintomatologia, Diagnostico, Tratamiento, LcOdH, LcOiH, LcOdV, LcOiV, LcOdEje, LcOiEje, LcOdPoder, LcOiPoder, 
                                TipoLc, LamparaLc,
                                of_sintoma, of_antecedente, av_cc_odle, av_cc_oile, av_cc_adle, av_cc_odce, av_cc_oice, av_cc_adce, 
                                av_sc_odle, av_sc_oile, av_sc_adle, av_sc_odce, av_sc_oice, av_sc_adce, av_sc_ph, tono_od, 
                                tono_oi, of_examen, of_tratamiento, of_otrosexamen, cie10 ,
                                fechaproxcita, textEsfericoOD3, textEsfericoOI3, textCilindroOD3, textCilindroOI3, textEjeOI3, textEjeOD3, textAvOD3, textAvOI3, 
                                textPupilar3, textPrismaOD3, textPrismaOI3, textAdicionOD3, textAdicionOI3, textNasoPupilarOD3, textNasoPupilarOI3, distanciaNPLejosOD,
                                distanciaNPCercaOD, distanciaNPIntermediaOD, distanciaNPLejosOI, distanciaNPCercaOI, distanciaNPIntermediaOI, alturaCerca
                              };
            return pAcceso.ExecuteQuery("spUpdateGraduacion", lstData);
        }
    }
}
