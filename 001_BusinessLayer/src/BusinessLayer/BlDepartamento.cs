/*
 * Holds a department id and name, and lists all departments through spGetAllDepartamentos.
 * ToString returns only the name, which is null until NombreDepartamento is set.
 */
using System.Data;

using DataLayer;

namespace BusinessLayer
{
    public class BlDepartamento
    {
        public int IdDepartamento { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreDepartamento { get; set; }

        public DataTable getAllDepartamentos()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllDepartamentos");
        }

        public override string ToString()
        {
            return this.NombreDepartamento;
        }

    }
}
