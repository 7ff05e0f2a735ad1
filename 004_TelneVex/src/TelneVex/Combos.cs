using System.Data;
using System.Windows.Forms;
using BusinessLayer;

namespace TelneVex
{
    /* Listas de los combos de las pantallas de TelneVex */
    internal static class Combos
    {
        /// <summary>Almacenes, con el de la sesión elegido</summary>
        public static void Almacenes(ComboBox combo)
        {
            Llenar(combo, new BlAlmacen().getAllAlmacen(), "NombreAlmacen", "CodigoAlmacen");
            combo.SelectedValue = BlConfiguracion.CCodigoAlmacen;
        }

        public static void Laboratorios(ComboBox combo)
        {
            Llenar(combo, new BlProveedor().getAllProveedor(), "RazonSocial", "IdProveedor");
        }

        /// <summary>Personas (Nombres, Apellidos) con la opción (TODOS), de valor 0, al inicio</summary>
        public static void Personas(ComboBox combo, DataTable dt, string id)
        {
            if (dt == null) return;
            dt.Columns.Add("Nombre", typeof(string), "Nombres + ' ' + ISNULL(Apellidos, '')");
            DataRow todos = dt.NewRow();
            todos[id] = 0;
            todos["Nombres"] = "(TODOS)";
            dt.Rows.InsertAt(todos, 0);
            Llenar(combo, dt, "Nombre", id);
        }

        private static void Llenar(ComboBox combo, DataTable dt, string texto, string valor)
        {
            combo.DisplayMember = texto;
            combo.ValueMember = valor;
            combo.DataSource = dt;
        }
    }
}
