/*
 * Plain header record with an id, a description and an active flag; it does no data access.
 */
using DataLayer;

namespace BusinessLayer
{
    public class BlCabecera
    {
        public int id_cabecera { get; set; }
        public string descripcion { get; set; }
        public bool estado { get; set; }

        public BlCabecera()
        {

        }    

    }
}
