/*
 * Holds one id_tipo_letra, descripcion and estado row and loads all rows with spGetAllTipoLetra.
 * ToString returns descripcion, so list controls that show items through ToString display it.
 */
using System.Data;

namespace BusinessLayer
{
    public class BlTipoLetra
    {
        public int id_tipo_letra { get; set; }
        public string descripcion { get; set; }
        public bool estado { get; set; }

        public override string ToString()
        {
            return this.descripcion;
        }

        public DataTable getAllTipoLetra()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            return pAcceso.ExecuteQueryData("spGetAllTipoLetra");
        }
    }
}
