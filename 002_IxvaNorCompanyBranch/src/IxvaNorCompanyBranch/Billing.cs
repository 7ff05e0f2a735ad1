/*
 * Holds a result record of a numeric status, a success flag and several text fields, all settable,
 * with no logic or checks.
 */
using System.Net.Http;

namespace IxvaNor
{
    public class Billing
    {
        public int statusCode { get; set; }
        public bool success { get; set; }
        public string link_pdf { get; set; }
        public string external_id { get; set; }
        public string img_qr { get; set; }
        public string hash { get; set; }
        public string msg { get; set; }
        public string state_type_description { get; set; }
    }
}
