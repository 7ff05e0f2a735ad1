/*
 * Pairs an Id string with display text; ToString returns only Texto.
 */
namespace BusinessLayer
{
    public class CnComboItem
    {
        public string Id { get; set; }
        public string Texto { get; set; }


        public override string ToString()
        {
            return Texto;
        }
    }
}
