/*
 * Describes one subscribed product, with its name, end date, level and memo. Only VipLevel and
 * Memo carry JSON key names, and ProductName and EndDate bind by property name, matched
 * case-insensitively when read.
 */
using System;
using Newtonsoft.Json;
namespace BgdDown
{
    public class ProductInfo
    {
        private string _productName;
        public string ProductName
        {
            get
            {
                return _productName;
            }
            set
            {
                _productName = value;
            }
        }
        /// <summary>
        /// A missing end date leaves DateTime.MinValue, which compares earlier than any real date.
        /// </summary>
        private DateTime _endDate;
        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }
        /// <summary>
        /// The level is kept as a string, so a numeric JSON value is stored as its text.
        /// </summary>
        private string _vipLevel;
        [JsonProperty(PropertyName = "vip_level")]
        public string VipLevel
        {
            get
            {
                return _vipLevel;
            }
            set
            {
                _vipLevel = value;
            }
        }
        private string _memo;
        [JsonProperty(PropertyName = "memo")]
        public string Memo
        {
            get
            {
                return _memo;
            }
            set
            {
                _memo = value;
            }
        }
    }
}
