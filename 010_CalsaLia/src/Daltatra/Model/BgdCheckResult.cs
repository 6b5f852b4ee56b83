/*
 * Holds two contact sets, yunyingqy and subjectqy, each with an enterprise id, a contact person
 * and a phone.
 */
using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    public partial class BgdCheckResult
    {
        public string yunyingqyid { get; set; }

        public string yunyingqylxr { get; set; }

        public string yunyingqylxdh { get; set; }

        public string subjectqyid { get; set; }

        public string subjectqylxr { get; set; }

        public string subjectqylxdh { get; set; }
    }
}
