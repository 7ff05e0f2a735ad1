/*
 * Maps system users and ties them to employee records. Single-record calls open their own
 * AccesoDatos. AnularUserPersonal, EditarUserPersonal and RegistrarUserPersonal open one
 * transaction and run the BlEmpleado step first, then the matching user step on the same
 * AccesoDatos. They commit only when both return non-zero, and store the reason for
 * MessageErrorConnection.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlUsuario
    {
        /// <summary>
        /// Starts null. C# concatenation treats null as empty, so MessageErrorConnection shows just
        /// the general text until a failure sets this. The catch blocks below leave it unchanged.
        /// </summary>
        private string _MensajeErrorTransaction;

        public string Estado { get; set; }

        public int IdEmpleado { get; set; }

        public int IdGrupo { get; set; }

        public int IdUsuario { get; set; }

        public string IsCajero { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }

        public string NombreUsuario { get; set; }

        public string Pass { get; set; }

        public int addUsuario()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Besides the user's fields, this sends BlConfiguracion.CIdUsuario and CCodigoAlmacen
            // as read at call time. The returned id comes from ExecuteQueryOuput.
            object[] parameterValues = { IdUsuario, NombreUsuario, Pass, Estado, IdEmpleado, IdGrupo, IsCajero, BlConfiguracion.CIdUsuario, BlConfiguracion.CCodigoAlmacen };
            int Id = objAd.ExecuteQueryOuput("spAddUsuario", parameterValues);
            return Id;
        }

        /// <summary>
        /// Same values as the overload above, through the caller's AccesoDatos, so it runs inside
        /// RegistrarUserPersonal's transaction.
        /// </summary>
        public int addUsuario(AccesoDatos objAd)
        {
            object[] parameterValues = { IdUsuario, NombreUsuario, Pass, Estado, IdEmpleado, IdGrupo, IsCajero, BlConfiguracion.CIdUsuario, BlConfiguracion.CCodigoAlmacen };
            int Id = objAd.ExecuteQueryOutputTransaction("spAddUsuario", parameterValues);
            return Id;
        }

        /// <summary>
        /// The employee is cancelled first, and the user only if that returned non-zero. Ifound
        /// starts at 0, so an exception or either zero aborts both.
        /// </summary>
        public int AnularUserPersonal(BlEmpleado objEmp)
        {
            int Ifound = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                Ifound = objEmp.AnularEmpleado(objAd);
                if (Ifound != 0)
                {
                    Ifound = AnularUsuario(objAd);
                    if (Ifound == 0)
                    {
                        _MensajeErrorTransaction = "No se pudo anular el registro del Usuario";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "No se pudo anular el registro del Personal";
                }
            }
            catch (Exception)
            {
                Ifound = 0;
            }

            if (Ifound != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            return Ifound;
        }

        public int AnularUsuario(AccesoDatos objAd)
        {
            object[] parameterValues = { IdUsuario };
            int r = objAd.ExecuteQueryTransaction("spAnularUsuario", parameterValues);
            return r;
        }

        /// <summary>
        /// Follows the same order and commit rule, using updateEmpleado and then
        /// updateUsuario(objAd).
        /// </summary>
        public int EditarUserPersonal(BlEmpleado objEmp)
        {
            int Ifound = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                Ifound = objEmp.updateEmpleado(objAd);
                if (Ifound != 0)
                {
                    Ifound = updateUsuario(objAd);
                    if (Ifound == 0)
                    {
                        _MensajeErrorTransaction = "No se pudo Actualizar el registro del Usuario";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "No se pudo Actualizar el registro del Personal";
                }
            }
            catch (Exception)
            {
                Ifound = 0;
            }

            if (Ifound != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            return Ifound;
        }

        public DataTable FillUserPerso(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            DataTable dt = objAd.ExecuteQueryData("spFillUserPerso", parameterValues);
            return dt;
        }

        public DataTable fillUsuario(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            DataTable dt = objAd.ExecuteQueryData("spFillUsuario", parameterValues);
            return dt;
        }

        public DataTable getAllUsuario()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable dt = objAd.ExecuteQueryData("spGetAllUsuario");
            return dt;
        }

        public DataTable GetUserPerson()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { IdUsuario };
            DataTable dt = objAd.ExecuteQueryData("spGetUserPerson", parameterValues);
            return dt;
        }

        public DataTable getUsuario()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { IdUsuario };
            DataTable dt = objAd.ExecuteQueryData("spGetUsuario", parameterValues);
            return dt;
        }

        /// <summary>
        /// Only NombreUsuario is sent; Pass is not part of this call.
        /// </summary>
        public DataTable IniciarSesion()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { NombreUsuario };
            DataTable dt = objAd.ExecuteQueryData("spIniciarSesion", parameterValues);
            return dt;
        }

        /// <summary>
        /// The group comes from pIdGrupo, not the IdGrupo property, while the user is this
        /// instance's IdUsuario.
        /// </summary>
        public DataTable LoadAccesoSistema(int pIdModulo, int pIdGrupo)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { pIdModulo , pIdGrupo, IdUsuario };
            DataTable dt = objAd.ExecuteQueryData("spLoadAccesoSistema", parameterValues);
            return dt;
        }

        /// <summary>
        /// The order matters: addEmpleado's non-zero result becomes IdEmpleado before addUsuario
        /// runs. If addEmpleado returns 15, the user row gets IdEmpleado 15, and the method returns
        /// addUsuario's id on commit, or 0 after abort.
        /// </summary>
        public int RegistrarUserPersonal(BlEmpleado objEmp)
        {
            int Ifound = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                Ifound = objEmp.addEmpleado(objAd);
                if (Ifound != 0)
                {
                    IdEmpleado = Ifound;
                    Ifound = addUsuario(objAd);
                    if (Ifound == 0)
                    {
                        _MensajeErrorTransaction = "No se pudo agregar el registro del Usuario";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "No se pudo agregar el registro del Personal";
                }
            }
            catch (Exception)
            {
                Ifound = 0;
            }

            if (Ifound != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();


            return Ifound;
        }

        /// <summary>
        /// Sends only IdUsuario and Pass, so no other field is changed by this call.
        /// </summary>
        public int UpdateClave()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdUsuario, Pass };
            var r = objAd.ExecuteQuery("spUpdateClave", parameterValues);
            return r;
        }

        public int updateUsuario()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parameterValues = { IdUsuario, NombreUsuario, Pass, Estado, IdEmpleado, IdGrupo, IsCajero };
            int r = objAd.ExecuteQuery("spUpdateUsuario", parameterValues);
            return r;
        }

        /// <summary>
        /// Same values as the standalone overload, but on the caller's AccesoDatos so
        /// EditarUserPersonal can roll it back.
        /// </summary>
        public int updateUsuario(AccesoDatos objAd)
        {
            object[] parameterValues = { IdUsuario, NombreUsuario, Pass, Estado, IdEmpleado, IdGrupo, IsCajero };
            int r = objAd.ExecuteQueryTransaction("spUpdateUsuario", parameterValues);
            return r;
        }

        public DataTable ValidarPassActual()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdUsuario, Pass };
            var dt = objAd.ExecuteQueryData("spValidarPassActual", parameterValues);
            return dt;
        }

        /// <summary>
        /// Sends the same two values as ValidarPassActual in the opposite order, to a different
        /// procedure.
        /// </summary>
        public DataTable ValidarPassActual2()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { Pass, IdUsuario };
            var dt = objAd.ExecuteQueryData("spValidarPassActual2", parameterValues);
            return dt;
        }
    }
}
