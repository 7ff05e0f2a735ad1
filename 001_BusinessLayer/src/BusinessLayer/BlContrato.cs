/*
 * Holds one contract's fields as properties and writes or reads them through stored procedures on
 * DataLayer.AccesoDatos. Each method creates its own AccesoDatos, builds an object array from the
 * current property values and passes it with a procedure name. Add and update send the same
 * nineteen values in the same order, and neither copies anything back into the properties.
 * GetContrato takes no parameters and returns the DataTable the data layer produces. Properties
 * must be set before add or update, since unset ones are passed with their defaults (0, null,
 * DateTime.MinValue).
 */
using System;
using System.Data;
using DataLayer;


namespace BusinessLayer
{
   public class BlContrato
    {
       public string CodDocEmitir { get; set; }
       public string CodOpe { get; set; }
       public int DiasPlazoCorte { get; set; }
       public string Estado { get; set; }
       public DateTime FechaInicio { get; set; }
       public DateTime FechaRegistro { get; set; }
       public int IdCliente { get; set; }
       public int IdContrato { get; set; }
       public int IdMoneda { get; set; }
       public int IdTipoSoft { get; set; }
       public int IdVendedor { get; set; }
       /// <summary>
       /// Reads a static member of AccesoDatos, so every instance of every class exposing it sees
       /// the same text, not something tied to this contract.
       /// </summary>
       public string MessageErrorConnection
       {
           get
           {
               return AccesoDatos.MensajeErrorConectionGeneral;
           }

       }
       public double Monto { get; set; }
       /// <summary>
       /// Kept as a string, unlike Monto, and passed exactly as held.
       /// </summary>
       public string MontoCuota { get; set; }
       public string Nota { get; set; }
       public double PorcentajeComision { get; set; }
       public string Responsable { get; set; }
       public string Tipo { get; set; }
       public double TipoCambio { get; set; }
       public string TipoComision { get; set; }

       /// <summary>
       /// Inserts through spAddContrato via ExecuteQueryOuput and returns that call's int
       /// unchanged; IdContrato is sent too but is not reassigned from the result.
       /// </summary>
       public int AddContrato()
       {
           AccesoDatos objad = new AccesoDatos();
           // Values are matched by position, not by name, so this order must follow the
           // procedure's parameter list; the last three have no parameter note but come after
           // CodDocEmitir.
           object[] parametros = new object[] {
                                                IdContrato,//@pint_cContr_Codigo
                                                Nota,//@pvar_cContr_Nota
                                                IdCliente,//@protc_cClien_RUC
                                                Tipo,//@pchar_cContr_Tipo
                                                IdMoneda,//@pvch_cMoned_Codigo
                                                Monto,//@pdec_cContr_Monto
                                                TipoCambio,//@pdec_cContr_TipoCambio
                                                FechaInicio,//@pdt_cContr_FechaInicio
                                                FechaRegistro,//@pdt_cContr_FechaReg
                                                Responsable,//@pvar_cContr_Responsable
                                                IdVendedor,//@pint_cEmpl_Codigo
                                                IdTipoSoft,//@pint_cTipoSoft_Codigo
                                                MontoCuota,//@pdec_cContr_MontoCta
                                                CodOpe,//@protc_cvar_Operacion
                                                DiasPlazoCorte,//@pint_cContr_PlazoCorte
                                                CodDocEmitir,//@protc_cvar_DocEmitir
                                                PorcentajeComision,
                                                TipoComision,
                                                Estado
                                            
           };
          return objad.ExecuteQueryOuput("spAddContrato", parametros);

       }

       /// <summary>
       /// The parameter array is empty, so no property of this object narrows the result.
       /// </summary>
       public DataTable GetContrato()
       {
           AccesoDatos objAd = new AccesoDatos();
           object[] parametros = new object[] { };
          return  objAd.ExecuteQueryData("spGetContrato", parametros);

       }

       /// <summary>
       /// Sends the same nineteen values in the same order as AddContrato, but to spUpdateContrato
       /// through ExecuteQuery instead of the output variant; a field added to one array belongs in
       /// the same slot of the other.
       /// </summary>
       public int UpdateContrato()
       {
           AccesoDatos objad = new AccesoDatos();
           object[] parametros = new object[] {
                                                IdContrato,//@pint_cContr_Codigo
                                                Nota,//@pvar_cContr_Nota
                                                IdCliente,//@protc_cClien_RUC
                                                Tipo,//@pchar_cContr_Tipo
                                                IdMoneda,//@pvch_cMoned_Codigo
                                                Monto,//@pdec_cContr_Monto
                                                TipoCambio,//@pdec_cContr_TipoCambio
                                                FechaInicio,//@pdt_cContr_FechaInicio
                                                FechaRegistro,//@pdt_cContr_FechaReg
                                                Responsable,//@pvar_cContr_Responsable
                                                IdVendedor,//@pint_cEmpl_Codigo
                                                IdTipoSoft,//@pint_cTipoSoft_Codigo
                                                MontoCuota,//@pdec_cContr_MontoCta
                                                CodOpe,//@protc_cvar_Operacion
                                                DiasPlazoCorte,//@pint_cContr_PlazoCorte
                                                CodDocEmitir,//@protc_cvar_DocEmitir
                                                PorcentajeComision,
                                                TipoComision,
                                                Estado
                                            
           };
           return objad.ExecuteQuery("spUpdateContrato", parametros);

       }




    }
}
