using System.Threading.Tasks;

namespace IxvaNor
{
    public class GenBoleta
    {
        // a receipt goes to the same documents API as an invoice; its document type is in the DTO
        public static Task<Billing> Execute(DocumentoElectronicoDTO objBoleta)
        {
            return GenFactura.Execute(objBoleta);
        }
    }
}
