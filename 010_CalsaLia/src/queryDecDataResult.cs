/*
 * Holds a queryDecDataResponse together with an applyDeclareId string.
 */
namespace CalsaLia
{
    public class queryDecDataResult
    {
        public queryDecDataResponse response { get; set; }
        public string applyDeclareId { get; set; }
    }
}
