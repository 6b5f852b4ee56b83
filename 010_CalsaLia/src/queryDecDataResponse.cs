/*
 * A reply with a success flag, messages and an error code, and the declaration data under
 * preDecHeadVo.
 */
namespace CalsaLia
{
    public class queryDecDataResponse
    {
        public bool success { get; set; }
        public string constomsRtnMsg { get; set; }
        public string errorMessageCode { get; set; }
        public string message { get; set; }
        public preDecHeadVo_BgdData preDecHeadVo { get; set; }
    }
}
