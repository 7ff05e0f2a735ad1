/*
 * A simple Id and Valor pair whose ToString returns Valor, so list controls that show items
 * through ToString display Valor. The parameterless constructor leaves every member null.
 */
namespace BusinessLayer
{
    public class BlItem
    {
        public string Id { get; set; }
        public string Valor { get; set; }
        public string Valor3 { get; set; }
        public string ValorX { get; set; }

        public BlItem(string pId, string pVarlor)
        {
            Id = pId;
            Valor = pVarlor;
        }

        public BlItem() { }

        public override string ToString()
        {
            return Valor;
        }
    }
}
