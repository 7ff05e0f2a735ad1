/*
 * Holds one page of BlMontura items plus its page counters and its first, last and empty flags. It
 * has no behaviour, only settable properties for a caller or deserializer to fill.
 */
using BusinessLayer.API;
using System.Collections.Generic;

namespace BusinessLayer
{
    public class BlPage
    {
        public List<BlMontura> content { get; set; }
        public BlPageable pageable { get; set; }
        public bool last { get; set; }
        public int totalPages { get; set; }
        public int totalElements { get; set; }
        public int size { get; set; }
        public int number { get; set; }
        public BlSort sort { get; set; }
        public bool first { get; set; }
        public int numberOfElements { get; set; }
        public bool empty { get; set; }

    }
}
