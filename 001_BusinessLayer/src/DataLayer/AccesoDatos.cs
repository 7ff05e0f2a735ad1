/*
 * Wraps ADO.NET access to SQL Server stored procedures and raw SQL. Most calls copy the shared
 * static connection string onto the instance's connection, open it, and build a fresh command. For
 * procedures, they ask the server for the parameter list and fill it positionally from the
 * caller's array, then close the connection in finally. Methods ending in Transaction instead
 * reuse the connection and transaction opened by StartTransaccion and leave closing to
 * ConfirmTransaction or AbortTransaction. Failures inside the execute methods are caught, stored
 * in static message fields, and turned into 0, an empty string or null.
 */
using System;
using System.Linq;
using DataLayer;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace DataLayer
{
    public class AccesoDatos
    {
        //protectprotected variables Protegidas
        //Variable de conexion  y comandos sql
        protected SqlConnection sqlCon;
        /// <summary>
        /// Rebuilt on every execute call, so it only holds the last command this instance ran.
        /// </summary>
        protected SqlCommand sqlCmd;
        /// <summary>
        /// Assigned only by StartTransaccion. ConfirmTransaction and AbortTransaction dereference
        /// it, so calling either before a transaction starts throws NullReferenceException.
        /// </summary>
        protected SqlTransaction sqlTra;


        //PUBLIC VARIABLES
        public static string CadenaConexion = "";

        //VARIABLES PRIVADAS
        private static string _MensajeErrorConectionGeneral = "";
        /// <summary>
        /// Both message fields are static, so every instance and thread shares them. A message read
        /// after a call can come from a later call elsewhere, and each execute method wipes them on
        /// entry.
        /// </summary>
        private static string _MensajeErrorConectionDetalle = "";

        
        /// <summary>
        /// Parts of the connection string. Editing them has no effect until setDatosServidor
        /// rebuilds CadenaConexion. CadenaConexion starts empty, so any call made before
        /// setDatosServidor fails to open.
        /// </summary>
        public static string Servidor = "DESKTOP-";
        public static string Puerto = "1433";
        public static string Usuario = "";
        public static string Password = "";
        public static string BaseDatos = "TELNEVEX_DEMO_2024";

        #region CONSTRUCTORES

        /// <summary>
        /// Only creates an unconfigured connection. The connection string is copied from
        /// CadenaConexion on each call, so a change made by setDatosServidor reaches existing
        /// instances on their next call.
        /// </summary>
        public AccesoDatos()
        {
            sqlCon = new SqlConnection();

        }


        #endregion

        #region TRANSACCIONES
        /// <summary>
        /// Deshace los cambios en una transaccion y cierra la conexion
        /// </summary>
        public void AbortTransaction()
        {
            // Nothing here is caught, so a failed rollback propagates to the caller and skips the
            // close that follows.
            sqlTra.Rollback();
            this.cerrarConexion();
        }
        /// <summary>
        /// Confirma los cambios en una transaccion y cierra la conexion
        /// </summary>
        public void ConfirmTransaction()
        {
            // A failed commit propagates to the caller and skips the close that follows, leaving
            // the connection open.
            sqlTra.Commit();
            this.cerrarConexion();
        }
        /// <summary>
        /// se utiliza para iniciar una transaccion abre al conexion y inicializa la variable  para el manejo de las transacciones
        /// </summary>
        public void StartTransaccion()
        {

            // The connection must be open before BeginTransaction, and any failure here propagates
            // because there is no catch. Afterwards, use only the Transaction methods on this
            // instance: the others reassign ConnectionString, which SqlConnection refuses while
            // open, so they fail and return their default.
            openConexionSetCadena();
            sqlTra = sqlCon.BeginTransaction();
        }


        #endregion TRANSACCIONES

        #region SOLO EJECUCION
        /// <summary>
        /// Ejecuta un procedimiento almacenado parametros de entrada y 1 parametro de salida al procedimiento almacenado
        /// Ejecuta un procedimiento almacenado  solo para insert update y delete, el cual tiene un parametro de salida solo en caso de insert, el cual devuelve el id al ultimo registro  
        /// Este parametro se debe ubicar en la segunda posicion y el parametro de salida debe ser Int
        /// </summary>
        /// <param name="ProcedureName">siguiendo el siguiente formato ProcedureName = "insert  into tabla values(@p,@p1,@p2)" </param>
        /// <param name="Parametros">new object[]{ var1, var2, var3, var4 }; variables en el mismo orden de los parametros anteriormente especificados</param>
        /// <returns></returns>
        public int ExecuteQueryOuput(string ProcedureName, params object[] Parametros)
        {
            int retorno = 0;
            try
            {
                ClearMensajeError();
                this.openConexionSetCadena();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                // DeriveParameters queries the server for the procedure's parameter list and needs
                // an open connection, hence the open above. Index 0 is the return value, so the
                // caller's values start at index 1.
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                // Binding is positional. For a procedure declaring @a and @b, Parameters holds the
                // return value, @a and @b, so Parametros[0] goes to @a and Parametros[1] to @b.
                // Too few values throw IndexOutOfRangeException, which is caught as a failure;
                // extra values are ignored.
                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                sqlCmd.ExecuteNonQuery();
                // Reads the first declared procedure parameter, expected to be the OUTPUT one.
                // Derived OUTPUT parameters come back as InputOutput, so the caller's first value
                // is sent in and the server's value is read back. A DBNull makes Convert.ToInt32
                // throw, which is caught and gives 0, the same result as a failure.
                retorno = Convert.ToInt32((sqlCmd.Parameters[1].Value));
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                retorno = 0;
            }
            finally
            {
                // Runs on both success and failure so the connection is always closed here; the
                // Transaction variants leave the connection open instead.
                this.cerrarConexion();
            }

            return retorno;
        }

       

        /// <summary>
        /// Same flow as ExecuteQueryOuput, but the first parameter is converted to double. A result
        /// of 0 can be a real zero or a failure; MensajeErrorConectionGeneral tells them apart.
        /// </summary>
        public double ExecuteQueryOuputDouble(string ProcedureName, params object[] Parametros)
        {
            double retorno = 0;
            try
            {
                ClearMensajeError();
                this.openConexionSetCadena();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                sqlCmd.ExecuteNonQuery();
                retorno = Convert.ToDouble((sqlCmd.Parameters[1].Value));
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                retorno = 0;
            }
            finally
            {
                this.cerrarConexion();
            }

            return retorno;
        }

        /// <summary>
        /// Runs inside the transaction from StartTransaccion without opening or closing the
        /// connection. The command carries sqlTra because SqlClient rejects commands on a
        /// connection with a pending local transaction unless they are enlisted in it. Failures are
        /// swallowed, so the caller decides whether to call AbortTransaction from the 0 result or
        /// the message.
        /// </summary>
        public int ExecuteQueryOutputTransaction(string ProcedureName, params object[] Parametros)
        {
            int retorno = 0;
            try
            {
                ClearMensajeError();

                sqlCmd = new SqlCommand(ProcedureName, sqlCon, sqlTra);
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                retorno = sqlCmd.ExecuteNonQuery();
                // Overwrites the row count from the line above, so the value returned is the first
                // procedure parameter, not the number of rows affected.
                retorno = Convert.ToInt32((sqlCmd.Parameters[1].Value));
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                retorno = 0;
            }
            return retorno;
        }


        
        public string ExecuteQueryOuputString(string ProcedureName, params object[] Parametros)
        {
            string retorno = "";
            try
            {
                ClearMensajeError();
                this.openConexionSetCadena();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                sqlCmd.ExecuteNonQuery();
                // Concatenating with an empty string turns DBNull or null into an empty string
                // instead of throwing. An empty result can therefore mean a NULL output as well as
                // a failure.
                retorno = (sqlCmd.Parameters[1].Value) + "";
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                retorno = "";
            }
            finally
            {
                this.cerrarConexion();
            }

            return retorno;
        }

        public string ExecuteQueryOutputTransactionString(string ProcedureName, params object[] Parametros)
        {
            string retorno = "";
            try
            {
                ClearMensajeError();


                sqlCmd = new SqlCommand(ProcedureName, sqlCon, sqlTra);
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                sqlCmd.ExecuteNonQuery();
                // DBNull also converts to an empty string here, so an empty result can mean either
                // a NULL output or a caught failure.
                retorno = sqlCmd.Parameters[1].Value.ToString();
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                retorno = "";
            }
            return retorno;
        }


        /// <summary>
        /// Ejecuta un procedimiento almacenado normal de insert update delete   y retorna la cantidad de registros que afecto en la bbdd
        /// </summary>
        /// <param name="ProcedureName">siguiendo el siguiente formato ProcedureName = "insert  into tabla values(@p1,@p2)" </param>
        /// <param name="Parametros">new object[]{ var1, var2, var3, var4 }; variables en el mismo orden de los parametros anteriormente especificados</param>

        /// <returns></returns>
        public int ExecuteQuery(string ProcedureName, params object[] Parametros)
        {
            int registros = 0;
            try
            {
                ClearMensajeError();
                this.openConexionSetCadena();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                // ExecuteNonQuery reports the rows affected by the procedure's statements. A
                // procedure that sets NOCOUNT ON reports -1, so callers should not read only 0 as
                // nothing counted.
                registros = sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;
            }
            finally
            {
                this.cerrarConexion();
            }

            return registros;
        }

        /// <summary>
        /// Overload for procedures without parameters: nothing is derived or bound, so the
        /// procedure must need no arguments.
        /// </summary>
        public int ExecuteQuery(string ProcedureName)
        {
            int registros = 0;
            try
            {
                ClearMensajeError();
                this.openConexionSetCadena();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                sqlCmd.CommandType = CommandType.StoredProcedure;            

                registros = sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;
            }
            finally
            {
                this.cerrarConexion();
            }

            return registros;
        }

        /// <summary>
        /// Ejecuta un procedimiento almacenado normal de insert update delete   y retorna la cantidad de registros que afecto en la bbdd
        /// </summary>
        /// <param name="ProcedureName">siguiendo el siguiente formato ProcedureName = "insert  into tabla values(@p,@p1,@p2)" </param>
        /// <param name="Parametros">new object[]{ var1, var2, var3, var4 }; variables en el mismo orden de los parametros anteriormente especificados</param>

        /// <returns></returns>
        public int ExecuteQueryTransaction(string ProcedureName, params object[] Parametros)
        {
            int registros = 0;
            try
            {
                ClearMensajeError();

                // Uses the connection and transaction opened by StartTransaccion. If no
                // transaction was started, the connection is closed, DeriveParameters fails, and
                // the failure is caught as 0.
                sqlCmd = new SqlCommand(ProcedureName, sqlCon, sqlTra);
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                registros = sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;
            }
            return registros;
        }

        public int ExecuteQueryTransaction(string ProcedureName)
        {
            int registros = 0;
            try
            {
                ClearMensajeError();

                sqlCmd = new SqlCommand(ProcedureName, sqlCon, sqlTra);
                sqlCmd.CommandType = CommandType.StoredProcedure;
                
                registros = sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;
            }
            return registros;
        }

        /// <summary>
        /// Ejecuta una QUERY de insert update delete con las funciones sqlCadena. Aqui se manda la consulta completa sin parametros y retorna la  cantidad de registros que afecto en la bbdd
        /// </summary>
        /// <param name="stringSQL">cadena, con la query Insert into tabla ....  </param>
        /// <returns></returns>
        public int ExecuteQueryStringSQL(string sqlX)
        {

            int registros = 0;



            try
            {
                ClearMensajeError();
                this.openConexionSetCadena();

                sqlCmd = new SqlCommand(sqlX, sqlCon);
                sqlCmd.CommandType = CommandType.Text;
                registros = sqlCmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;

            }
            finally
            {
                this.cerrarConexion();
            }

            return registros;
        }

        public int ExecuteQueryStringSQLTransaction(string sqlX)
        {
            int registros = 0;
            try
            {
                ClearMensajeError();

                // Enlisted in sqlTra and leaves the connection open, so it belongs between
                // StartTransaccion and ConfirmTransaction or AbortTransaction.
                sqlCmd = new SqlCommand(sqlX, sqlCon, sqlTra);
                sqlCmd.CommandType = CommandType.Text;
                registros = sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;
            }
            return registros;
        }



        /// <summary>
        /// igual que ExecuteQueryStringSQL pero la diferencia se puede hacer en segundo plano.
        /// </summary>
        /// <param name="sqlX"></param>
        /// <returns></returns>
        public int ExecuteQueryStringSQLSinConex(string sqlX)
        {

            int registros = 0;



            try
            {
                ClearMensajeError();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                // A null query becomes an empty string, which ExecuteNonQuery refuses, so the call
                // ends in the catch with 0.
                sqlCmd.CommandText = (sqlX) ?? "";


                registros = sqlCmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                registros = 0;

            }


            return registros;
        }
        #endregion

        #region EJECUCION MANEJO DE LA CONEXION INTERNA


        private bool openConexion()
        {
            // Opens only when the connection is not already open, so repeated calls are harmless.
            // It returns true or throws; it never returns false.
            if (sqlCon.State != ConnectionState.Open)
                sqlCon.Open();

            return true;
        }

        public void cerrarConexion()
        {
            // Closes from any state other than Closed. It is called from the finally blocks and
            // from the two transaction-ending methods.
            if (sqlCon.State != ConnectionState.Closed)
                sqlCon.Close();
        }

        public void setCadena()
        {
            // Must run while the connection is closed, because SqlConnection refuses a new
            // ConnectionString when it is open.
            sqlCon.ConnectionString = AccesoDatos.CadenaConexion;
        }

        /// <summary>
        /// Abre la conexion setea la cadena antes de la abrir para prevenir cambios
        /// </summary>
        public bool openConexionSetCadena()
        {
            // Copying the string on every call picks up changes made by setDatosServidor since the
            // last call. It throws if this instance is already open, for example mid-transaction;
            // the throw is caught by the calling execute method.
            sqlCon.ConnectionString = AccesoDatos.CadenaConexion;

            if (sqlCon.State != ConnectionState.Open)
                sqlCon.Open();

            return true;
        }

        #endregion

        #region EJECUCION TODO DENTRO DE LA CLASE

        /// <summary>
        /// Ejecuta una QUERY normal NO procedimiento almacenado de  select  y rwtorna  la respuesta en un data table
        /// </summary>
        /// <param name="stringSQL">cadena, con la query select ... </param>
        /// <returns></returns>
        public DataTable ExecuteStringSQLData(string stringSQL)
        {
            // The adapter opens and closes the connection itself when it finds it closed, so no
            // explicit open is needed. The table may come back empty, while null signals failure.
            DataTable datatable = new DataTable("TABLA");
            try
            {
                ClearMensajeError();

                this.setCadena();

                sqlCmd = new SqlCommand(stringSQL, sqlCon);
                SqlDataAdapter adaptador = new SqlDataAdapter(sqlCmd);
                adaptador.Fill(datatable);
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                datatable = null;

            }

            return datatable;
        }
        /// <summary>
        /// Ejecuta un procedimiento almacenado normal de select y retorna un dataTable con su resultado 
        /// </summary>
        /// <param name="ProcedureName">siguiendo el siguiente formato ProcedureName = "select * from tablas where id = @id" </param>
        /// <param name="Parametros">new object[]{ var1, var2, var3, var4 }; variables en el mismo orden de los parametros anteriormente especificados</param>
        /// <returns></returns>

        public DataTable ExecuteQueryData(string ProcedureName)
        {
            DataTable datatable = new DataTable("TABLA");
            try
            {
                ClearMensajeError();

                this.setCadena();


                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                // No parameters are derived or bound, so this overload fits procedures without
                // arguments. Fill manages opening and closing the connection.
                sqlCmd.CommandType = CommandType.StoredProcedure;
               
                SqlDataAdapter adaptador = new SqlDataAdapter(sqlCmd);
                adaptador.Fill(datatable);
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                datatable = null;

            }
          

            return datatable;
        }

        public DataTable ExecuteQueryData(string ProcedureName, params object[] Parametros)
        {
            DataTable datatable = new DataTable("TABLA");
            try
            {
                ClearMensajeError();

                this.setCadena();
                // Opened explicitly because DeriveParameters needs an open connection. Fill then
                // leaves the connection open, and the finally block closes it.
                this.openConexion();


                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandText = ProcedureName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                SqlDataAdapter adaptador = new SqlDataAdapter(sqlCmd);
                adaptador.Fill(datatable);
            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                datatable = null;

            }
            finally
            {
                this.cerrarConexion();
            }

            return datatable;
        }

        
      

        public DataTable ExecuteQueryDataTransaction(string ProcedureName, params object[] Parametros)
        {
            DataTable datatable = new DataTable("TABLA");
            try
            {
                ClearMensajeError();

                sqlCmd = new SqlCommand(ProcedureName, sqlCon);
                // Attaching sqlTra is required for a command on a connection with a pending
                // transaction. Without StartTransaccion the connection is closed, derivation
                // fails, and the method returns null.
                sqlCmd.Transaction = sqlTra;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(sqlCmd);

                for (int i = 1; i < sqlCmd.Parameters.Count; i++)
                {
                    sqlCmd.Parameters[i].Value = Parametros[i - 1];
                }

                SqlDataAdapter adaptador = new SqlDataAdapter(sqlCmd);
                adaptador.Fill(datatable);

            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                datatable = null;

            }
            return datatable;
        }


        #endregion

        #region COMUNES

        /// <summary>
        /// On success the connection stays open on this instance until cerrarConexion is called.
        /// Any failure, including an empty CadenaConexion, is recorded and returns false. Old
        /// messages are not cleared first.
        /// </summary>
        public bool ProbarConexion()
        {
            bool result;

            try
            {
                this.setCadena();

                result = this.openConexion();

            }
            catch (Exception ex)
            {
                _MensajeErrorConectionDetalle = ex.ToString();
                _MensajeErrorConectionGeneral = ex.Message;
                result = false;

            }
            
            return result;


        }

        /// <summary>
        /// Stores the five parts and rebuilds CadenaConexion. Because the string is static, every
        /// instance uses it from its next call.
        /// </summary>
        public static void setDatosServidor(string pServidor, string pPuerto, string pUsuario, string pPassword, string pBaseDatos)
        {
            Servidor = pServidor;
            Puerto = pPuerto;
            Password = pPassword;
            BaseDatos = pBaseDatos;
            Usuario = pUsuario;
            setDatosServidor();
        }

        public static void setDatosServidor()
        {
            // For example, server S, port P and database D give a string starting with Data
            // Source=S,P;Initial Catalog=D; followed by SQL authentication through User ID and
            // Password.
            CadenaConexion = "Data Source=" + Servidor + "," + Puerto + ";Initial Catalog=" + BaseDatos + ";Persist Security Info=True;User ID=" + Usuario + ";Password=" + Password + ";";
            
        }





        #endregion
        #region MENSAJE ERROR
        /// <summary>
        /// Full exception text, including the stack trace, from the last recorded failure in any
        /// instance. It is cleared at the start of each execute call.
        /// </summary>
        public static string MensajeErrorConectionDetalle
        {
            get { return _MensajeErrorConectionDetalle; }
        }

        /// <summary>
        /// Only the exception message from the last recorded failure, shared across all instances.
        /// </summary>
        public static string MensajeErrorConectionGeneral
        {

            get { return _MensajeErrorConectionGeneral; }
        }

        /// <summary>
        /// Called at the start of each execute method so that messages from an earlier call do not
        /// survive a successful one.
        /// </summary>
        private void ClearMensajeError()
        {
            _MensajeErrorConectionDetalle = "";
            _MensajeErrorConectionGeneral = "";
        }

        /// <summary>
        /// Instance accessor that returns the same static general message as
        /// MensajeErrorConectionGeneral.
        /// </summary>
        public string GetMssErrorConection()
        {
            return _MensajeErrorConectionGeneral;
        }
        #endregion
    }

   
}
