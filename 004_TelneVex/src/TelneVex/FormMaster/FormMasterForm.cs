namespace TelneVex.FormMaster
{
    /* Formulario base de las pantallas de venta de TelneVex */
    public class FormMasterForm : Ralnevex.FormMaster.FormMasterForm
    {
    }
}
