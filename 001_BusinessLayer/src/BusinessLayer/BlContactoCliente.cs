/*
 * Holds one customer contact as settable properties and moves it to and from the database through
 * stored procedures. Each method opens its own AccesoDatos, packs the values it needs into an
 * object array and runs one procedure. The add and update calls send all eleven fields, and the
 * reads return a DataTable. The lookups by id read their key from a property, so callers set
 * IdContactoCliente or IdCliente first. fillContactoCliente instead takes its search text as an
 * argument.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlContactoCliente
    {
        public string ApellidoM { get; set; }

        public string ApellidoP { get; set; }

        public string Direccion { get; set; }

        public string Dni { get; set; }

        public DateTime FechaNacimiento { get; set; }

        public int IdCliente { get; set; }

        public int IdContactoCliente { get; set; }

        /// <summary>
        /// Reads a static value on AccesoDatos, so every instance of this class sees the same text
        /// and nothing here adds to it.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }

        public string Nombres { get; set; }

        public string Predeterminado { get; set; }

        public string Sexo { get; set; }

        public string Telefono { get; set; }

        public int addContactoCliente()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The values carry no names, only their position, so this order must stay aligned with
            // spAddContactoCliente and with the identical list in updateContactoCliente.
            object[] myParams = {   IdContactoCliente, 
                                    IdCliente, 
                                    Nombres, 
                                    ApellidoP, 
                                    ApellidoM, 
                                    Dni, 
                                    FechaNacimiento, 
                                    Sexo, 
                                    Telefono, 
                                    Direccion, 
                                    Predeterminado
                                };

            // The insert uses ExecuteQueryOuput while the update uses ExecuteQuery, and the int
            // each returns is passed back unchanged.
            int result = objAd.ExecuteQueryOuput("spAddContactoCliente", myParams);

            return result;
        }

        public DataTable fillContactoCliente(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { textoBuscar };

            DataTable result = objAd.ExecuteQueryData("spFillContactoCliente", myParams);

            return result;
        }

        public DataTable getContactoCliente()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdContactoCliente };

            DataTable result = objAd.ExecuteQueryData("spGetContactoCliente", myParams);

            return result;
        }

        /// <summary>
        /// Selects contacts by their customer, so only IdCliente has to be set beforehand.
        /// </summary>
        public DataTable GetContactosPorCliente()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdCliente };

            DataTable result = objAd.ExecuteQueryData("spGetContactosPorCliente", myParams);

            return result;
        }

        public int updateContactoCliente()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = {   IdContactoCliente, 
                                    IdCliente, 
                                    Nombres, 
                                    ApellidoP, 
                                    ApellidoM, 
                                    Dni, 
                                    FechaNacimiento, 
                                    Sexo, 
                                    Telefono, 
                                    Direccion, 
                                    Predeterminado
                                };

            int result = objAd.ExecuteQuery("spUpdateContactoCliente", myParams);

            return result;
        }
    }
}
