/*
 * Reads the row set of spGetRegistrosPersonalizados and writes its emitidos value through two
 * stored procedures.
 */
using System.Data;

namespace BusinessLayer
{
    public class BlRegistrosPersonalizados
    {
        public int id { get; set; }
        public int emitidos { get; set; }

        public int update()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // emitidos is the single value sent.
            object[] lstData = { emitidos };
            return pAcceso.ExecuteQuery("spUpdateRegistrosPersonalizados", lstData);
        }

        public DataTable get()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            return pAcceso.ExecuteQueryData("spGetRegistrosPersonalizados");
        }
    }
}
