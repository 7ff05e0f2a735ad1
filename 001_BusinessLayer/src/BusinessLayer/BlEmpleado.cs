/*
 * Carries one employee's data and maps it to stored procedures through DataLayer.AccesoDatos for
 * inserting, updating, annulling and querying employees. Methods without an argument create their
 * own AccesoDatos; the overloads that take one run on the caller's object with the Transaction
 * variants of the execute calls, so several writes can go through one data-access instance. Write
 * methods build a positional object array from the current properties, and the insert also adds
 * the static BlConfiguracion.CCodigoAlmacen. Lookups return the DataTable from ExecuteQueryData.
 * The plain and transactional versions of add and update send different numbers of values to the
 * same procedure name.
 */
using System;
using System.Data;
using DataLayer;


namespace BusinessLayer
{
   public class BlEmpleado
    {
        public string Apellidos { get; set; }
        public string Direccion { get; set; }
        public string correo { get; set; }
        public string Dni { get; set; }
        public string ruc { get; set; }
        public string nroextranjero { get; set; }
        public string Estado { get; set; }
        public int IdCargo { get; set; }
        public int IdEmpleado { get; set; }
        public string IsVendedor { get; set; }
        /// <summary>
        /// Reads a static member of AccesoDatos, so the text is shared by all instances and not
        /// tied to this employee's last call.
        /// </summary>
        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }

        }
        public string Nombres { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public DateTime FechaInicio { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// Sends ten values: the employee fields up to IsVendedor, then
        /// BlConfiguracion.CCodigoAlmacen read at call time; correo, both dates, ruc and
        /// nroextranjero are not included.
        /// </summary>
        public int addEmpleado()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Position decides which procedure parameter each value fills, as the trailing notes
            // show.
            object[] parametros = new object[] { 
                                                IdEmpleado,//@protc_cEmpl_Codigo 
                                                Nombres,//@pvar_cEmpl_Nombre 
                                                Apellidos,//@pvar_cEmpl_ApPaterno 
                                                Dni,//@pvar_cEmpl_DNI 
                                                Direccion,//@pvar_cEmpl_Direccion 
                                                Telefono,//@pvar_cEmpl_Telefono1 
                                                Estado,//@pvar_cEmpl_Estado 
                                                IdCargo,//@pint_cEmpl_Cargo
                                                IsVendedor,//@pint_if_vendedor
                                                BlConfiguracion.CCodigoAlmacen//@protc_cAlma_Codigo
                                                
                                            };
            return objAd.ExecuteQueryOuput("spAddEmpleado", parametros);
           
        }

        /// <summary>
        /// Same insert on the caller's AccesoDatos via ExecuteQueryOutputTransaction; this method
        /// neither creates nor disposes that object and does nothing else to it, so setting up and
        /// finishing the surrounding work is left to the caller.
        /// </summary>
        public int addEmpleado(AccesoDatos objAd)
        {
            // Fifteen values: the ten of the plain overload in the same order, then correo,
            // FechaNacimiento, FechaInicio, ruc and nroextranjero, which carry no parameter notes.
            object[] parametros = new object[] { 
                                                IdEmpleado,//@protc_cEmpl_Codigo 
                                                Nombres,//@pvar_cEmpl_Nombre 
                                                Apellidos,//@pvar_cEmpl_ApPaterno 
                                                Dni,//@pvar_cEmpl_DNI 
                                                Direccion,//@pvar_cEmpl_Direccion 
                                                Telefono,//@pvar_cEmpl_Telefono1 
                                                Estado,//@pvar_cEmpl_Estado 
                                                IdCargo,//@pint_cEmpl_Cargo
                                                IsVendedor,//@pint_if_vendedor
                                                BlConfiguracion.CCodigoAlmacen,//@protc_cAlma_Codigo
                                                correo,
                                                FechaNacimiento,
                                                FechaInicio,
                                                ruc,
                                                nroextranjero
                                            };
            return objAd.ExecuteQueryOutputTransaction("spAddEmpleado", parametros);

        }

        /// <summary>
        /// Passes only IdEmpleado to spAnularEmpleado on the caller's AccesoDatos, so that id must
        /// be set first; no other property is read.
        /// </summary>
        public int AnularEmpleado(AccesoDatos objAd)
        {
            object[] parametros = new object[] { IdEmpleado };
            return objAd.ExecuteQueryTransaction("spAnularEmpleado", parametros);

        }

        /// <summary>
        /// The search text comes from the argument, not from any property, and is the procedure's
        /// only value; an empty string is passed through unchanged.
        /// </summary>
        public DataTable fillEmpleado(string textoBuscar)
        {
            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { textoBuscar };
            return objAD.ExecuteQueryData("spFillEmpleado", parametros);

        }

       /// <summary>
       /// Unlike the other lookups, this one filters on the instance's Nombres and IdCargo, so set
       /// both first; unset, they go as null and 0.
       /// </summary>
       public DataTable fillEmpleadoCargo()
       {
            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { Nombres, 
                                                 IdCargo        };

            return objAD.ExecuteQueryData("spFillEmpleadoCargo", parametros);

       }

       /// <summary>
       /// Same one-argument pattern as fillEmpleado, against spFillVendedores.
       /// </summary>
       public DataTable FillVendedores(string textoBuscar)
       {
           AccesoDatos objAD = new AccesoDatos();
           object[] parametros = new object[] { textoBuscar };
           return objAD.ExecuteQueryData("spFillVendedores", parametros);

       }

       /// <summary>
       /// No parameters, so the result is whatever the procedure returns unfiltered.
       /// </summary>
       public DataTable getAllEmpleado()
        {
            AccesoDatos objAD = new AccesoDatos();
            object[] parametros = new object[] { };
            return objAD.ExecuteQueryData("spGetAllEmpleado", parametros);
        }

       /// <summary>
       /// Parameterless like getAllEmpleado, against spGetAllVendedores.
       /// </summary>
       public DataTable getAllVendedores()
       {
           AccesoDatos objAD = new AccesoDatos();
           object[] parametros = new object[] { };
           return objAD.ExecuteQueryData("spGetAllVendedores", parametros);
       }

       /// <summary>
       /// Looks up by IdEmpleado alone; the properties of this object are not filled from the
       /// returned table.
       /// </summary>
       public DataTable getEmpleado()
       {
           AccesoDatos objAD = new AccesoDatos();
           object[] parametros = new object[] { IdEmpleado };

           return objAD.ExecuteQueryData("spGetEmpleado", parametros);

       }

       /// <summary>
       /// Joins Nombres and Apellidos with one space; a null part becomes empty, so Nombres "A"
       /// with Apellidos null yields "A " with a trailing space.
       /// </summary>
       public override string ToString()
       {
           return Nombres + " " + Apellidos;

       }



        /// <summary>
        /// Twelve values to spUpdateEmpleado via ExecuteQuery on a new AccesoDatos; unlike the
        /// insert it omits CCodigoAlmacen, and it ends at FechaInicio, without ruc and
        /// nroextranjero.
        /// </summary>
        public int updateEmpleado()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdEmpleado,//@pint_cEmpl_Codigo 
                                                Nombres,//@pvar_cEmpl_Nombre 
                                                Apellidos,//@pvar_cEmpl_ApPaterno 
                                                Dni,//@pvar_cEmpl_DNI 
                                                Direccion,//@pvar_cEmpl_Direccion 
                                                Telefono,//@pvar_cEmpl_Telefono1 
                                                Estado,//@pvar_cEmpl_Estado 
                                                IdCargo,//@pint_cEmpl_Cargo
                                                IsVendedor,
                                                correo,
                                                FechaNacimiento,
                                                FechaInicio
            };
            return objAd.ExecuteQuery("spUpdateEmpleado", parametros);

        }

        /// <summary>
        /// Fourteen values on the caller's AccesoDatos: the twelve of the plain update, then ruc
        /// and nroextranjero, so one procedure name receives either count depending on the overload
        /// used.
        /// </summary>
        public int updateEmpleado(AccesoDatos objAd)
        {
            object[] parametros = new object[] { IdEmpleado,//@pint_cEmpl_Codigo 
                                                Nombres,//@pvar_cEmpl_Nombre 
                                                Apellidos,//@pvar_cEmpl_ApPaterno 
                                                Dni,//@pvar_cEmpl_DNI 
                                                Direccion,//@pvar_cEmpl_Direccion 
                                                Telefono,//@pvar_cEmpl_Telefono1 
                                                Estado,//@pvar_cEmpl_Estado 
                                                IdCargo,//@pint_cEmpl_Cargo
                                                IsVendedor,
                                                correo,
                                                FechaNacimiento,
                                                FechaInicio,
                                                ruc,
                                                nroextranjero
            };
            return objAd.ExecuteQueryTransaction("spUpdateEmpleado", parametros);

        }
    }
}
