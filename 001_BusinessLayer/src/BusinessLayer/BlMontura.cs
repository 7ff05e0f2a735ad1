/*
 * Plain property holder for a montura record (marca, familia, modelo, linea, material, prices,
 * cantidad) with estado and seleccionar flags. It has no methods and no data access.
 */
namespace BusinessLayer
{
    public class BlMontura
    {
        public string marca { get; set; }
        public string familia { get; set; }
        public string modelo { get; set; }
        public string linea { get; set; }
        public bool estado { get; set; }
        public string material { get; set; }
        public int id_monturas { get; set; }
        public double pcompra { get; set; }
        public double pventa { get; set; }
        public int cantidad { get; set; }
        public bool seleccionar { get; set; }
    }
}
