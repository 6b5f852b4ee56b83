/*
 * Maps one entry of the login answer's "invitelist" array, an invited company's name and an
 * integer "isdown" value, each bound by its JSON key.
 */
using Newtonsoft.Json;
namespace BgdDown
{
    public class InviteInfo
    {
        private string _cpName;
        [JsonProperty(PropertyName = "cp_name")]
        public string CpName
        {
            get
            {
                return _cpName;
            }
            set
            {
                _cpName = value;
            }
        }
        /// <summary>
        /// If the key is absent, this stays 0.
        /// </summary>
        private int _isDown;
        [JsonProperty(PropertyName = "isdown")]
        public int IsDown
        {
            get
            {
                return _isDown;
            }
            set
            {
                _isDown = value;
            }
        }
    }
}
