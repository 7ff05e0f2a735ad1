/*
 * Plain data holder for paging settings: page number, size, offset, flags and a BlSort.
 */
namespace BusinessLayer.API
{
    public class BlPageable
    {
        public BlSort sort { get; set; }
        public int offset { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public bool paged { get; set; }
        public bool unpaged { get; set; }
    }
}
