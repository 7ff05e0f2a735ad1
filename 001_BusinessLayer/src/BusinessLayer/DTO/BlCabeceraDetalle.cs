/*
 * Loads the detail rows that belong to a header through a stored procedure keyed by the header's
 * id.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlCabeceraDetalle
    {
        public int id_cabeceras_detalles { get; set; }
        public BlCabecera Cabeceras { get; set; }
        public string descripcion { get; set; }
        public bool estado { get; set; }

        public BlCabeceraDetalle()
        {

        }

        public DataTable GetCabeceraDetallesIdCabecera()
        {

            AccesoDatos acceso = new AccesoDatos();
            // Cabeceras must be assigned first. A null here throws before the data layer's error
            // handling is reached.
            object[] parametros = { Cabeceras.id_cabecera };
            return acceso.ExecuteQueryData("spGetCabeceraDetallesIdCabecera", parametros);


        }

        // To string
        public override string ToString()
        {
            // Anything that renders the object as text shows the description, and it yields null
            // if descripcion was never set.
            return descripcion;
        }

    }
}
