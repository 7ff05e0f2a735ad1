/*
 * Imports clients from the first sheet of an .xlsx book. The open button picks the file with
 * FormImportarExcel.ElegirLibro, and CargarLibro loads it only if eight required headings exist,
 * adding a RESULTADO column. Import then walks the rows: it builds a BlCliente, looks it up by DNI
 * or RUC, adds it only when no match is found, writes the outcome into RESULTADO and counts the
 * successes for a closing summary.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Herramientas
{
    /* Importa clientes desde un libro de Excel (.xlsx); no repite los que ya están registrados con el mismo DNI o RUC */
    public partial class FormImportClientes : FormMasterForm
    {
        public FormImportClientes()
        {
            InitializeComponent();
        }

        public void CargarExcel(string ruta)
        {
            // Headings are compared after LeerHojaExcel trims and uppercases them. The file label
            // changes only when loading succeeds.
            if (FormImportarExcel.CargarLibro(ruta, dataGrid, "NOMBRES", "APELLIDOPATERNO", "APELLIDOMATERNO", "DNI", "RUC", "DIRECCION", "TELEFONO", "EMAIL"))
                lbArchivo.Text = ruta;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            string ruta = FormImportarExcel.ElegirLibro();
            if (ruta != null)
                CargarExcel(ruta);
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            DataTable dt = dataGrid.DataSource as DataTable;
            if (MensajesBox.MensajeValidacion(dt == null || dt.Rows.Count == 0, "Cargue primero el archivo Excel con los clientes"))
                return;
            int importados = 0;
            WaitFormRalnevex.Wait("Importando clientes");
            foreach (DataRow fila in dt.Rows)
            {
                // Cells come in as text, so an empty cell gives "" here.
                string dni = fila["DNI"] + "", ruc = fila["RUC"] + "";
                BlCliente cliente = new BlCliente
                {
                    IdCliente = 0, Nombres = fila["NOMBRES"] + "", ApellidoP = fila["APELLIDOPATERNO"] + "", ApellidoM = fila["APELLIDOMATERNO"] + "",
                    Direccion = fila["DIRECCION"] + "", NombreComercial = "", Ruc = ruc, Dni = dni, nroextranjeria = "",
                    Estado = FlagEstado.Habilitado, FechaNacimiento = DateTime.Today, Reservado = FlagLogico.NO, Tipo = dni == "" && ruc != "" ? "1" : "0",
                    IdDistrito = "", Email = fila["EMAIL"] + "", Telefono = fila["TELEFONO"] + "", TelMovil = fila["TELEFONO"] + "", Sexo = "", tiposexo = "",
                    FechaRegistro = DateTime.Now, Responsable = BlConfiguracion.CResponsable ?? "", Ocupacion = "", estadocivil = "", hijos = "", edad = "",
                    mdsctoventa = "", FechaModificacion = DateTime.Now
                };
                // The lookup uses the DNI when present, otherwise the RUC. It runs before the name
                // check, so even rows without a name are looked up.
                DataTable existe = cliente.IsExisteClienteDNIRUCEXTR(dni != "" ? dni : ruc);
                // Outcomes are tried in order: missing name, failed lookup or existing client,
                // successful add, failed add.
                if (cliente.Nombres == "")
                    fila["RESULTADO"] = "SIN NOMBRE";
                else if (existe == null || existe.Rows.Count > 0)
                    fila["RESULTADO"] = existe == null ? "ERROR : " + cliente.MessageErrorConnection : "YA EXISTE";
                else if (cliente.addCliente() > 0)
                {
                    fila["RESULTADO"] = "IMPORTADO";
                    importados++;
                }
                else
                    fila["RESULTADO"] = "ERROR : " + cliente.MessageErrorConnection;
            }
            WaitFormRalnevex.ClearWait();
            // The total counts every row, including skipped ones; for example "7 de 10" when three
            // rows were rejected.
            MensajesBox.MensajeInformation("Clientes importados: " + importados + " de " + dt.Rows.Count);
        }
    }
}
