/*
 * Describes one extra packaging entry as four string fields with plain get/set accessors and no
 * validation.
 */
using System;
using Newtonsoft.Json;
namespace CalsaLia
{
    public partial class BgdOtherPacksData
    {
        private String mPackTypeName;
        private String mPackType;
        /// <summary>
        /// Quantity is text rather than a number, so parse it before summing, and expect null when
        /// it was never set.
        /// </summary>
        private String mPackQty;
        private String mPackSeqNo;
        public String packTypeName
        {
            get
            {
                return mPackTypeName;
            }
            set
            {
                this.mPackTypeName = value;
            }
        }
        public String packType
        {
            get
            {
                return mPackType;
            }
            set
            {
                this.mPackType = value;
            }
        }
        public String packQty
        {
            get
            {
                return mPackQty;
            }
            set
            {
                this.mPackQty = value;
            }
        }
        public String packSeqNo
        {
            get
            {
                return mPackSeqNo;
            }
            set
            {
                this.mPackSeqNo = value;
            }
        }
    }
}
