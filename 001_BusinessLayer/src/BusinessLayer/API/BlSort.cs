/*
 * Plain data holder of three sort flags, with no logic or checks of its own.
 */
namespace BusinessLayer.API
{
    public class BlSort
    {
        public bool empty { get; set; }
        public bool sorted { get; set; }
        public bool unsorted { get; set; }
    }
}
