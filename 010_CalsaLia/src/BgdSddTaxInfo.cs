/*
 * Holds one special tax record as plain string fields plus a list of line entries of type
 * BgdSddTaxData, so a record and its lines travel as one object graph. Every property is a bare
 * get/set over a private field with no checks, defaults or conversion. Times and users therefore
 * come back exactly as they were set, and any field never assigned stays null. When
 * Newtonsoft.Json serializes these types, each public property name becomes the JSON key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace CalsaLia
{
    /* BGD新增数据结构 */
    public partial class BgdSddTaxInfo
    {
        /// <summary>
        /// Kept as a string on its own, separate from mSddTaxList; setting one never updates the
        /// other.
        /// </summary>
        private String mDecSddTaxList;
        private String mCreateUser;
        private String mUpdateTime;
        private String mCusCiqNo;
        private String mSddNo;
        private String mIndbTime;
        private String mUpdateUser;

        /// <summary>
        /// Never allocated here, so it stays null until a caller or deserializer assigns a list;
        /// check for null before iterating or adding.
        /// </summary>
        private List<BgdSddTaxData> mSddTaxList;


        public String decSddTaxList
        {
            get
            {
                return mDecSddTaxList;
            }
            set
            {
                this.mDecSddTaxList = value;
            }
        }

        public String createUser
        {
            get
            {
                return mCreateUser;
            }
            set
            {
                this.mCreateUser = value;
            }
        }

        public String updateTime
        {
            get
            {
                return mUpdateTime;
            }
            set
            {
                this.mUpdateTime = value;
            }
        }

        public String cusCiqNo
        {
            get
            {
                return mCusCiqNo;
            }
            set
            {
                this.mCusCiqNo = value;
            }
        }

        public String sddNo
        {
            get
            {
                return mSddNo;
            }
            set
            {
                this.mSddNo = value;
            }
        }

        public String indbTime
        {
            get
            {
                return mIndbTime;
            }
            set
            {
                this.mIndbTime = value;
            }
        }
        public String updateUser
        {
            get
            {
                return mUpdateUser;
            }
            set
            {
                this.mUpdateUser = value;
            }
        }

        /// <summary>
        /// Unlike its camelCase siblings this name starts upper-case, so Newtonsoft.Json writes the
        /// key as SddTaxList. Reading still binds a sddTaxList key, because the library matches
        /// property names without regard to case by default.
        /// </summary>
        public List<BgdSddTaxData> SddTaxList
        {
            get
            {
                return mSddTaxList;
            }
            set
            {
                this.mSddTaxList = value;
            }
        }
    }

    /// <summary>
    /// One entry of the parent's SddTaxList. It repeats sddNo and the audit fields, and nothing
    /// checks that its sddNo equals the parent's.
    /// </summary>
    public partial class BgdSddTaxData
    {
        /// <summary>
        /// Held as text, so sorting lines by it compares strings: "10" sorts before "2" unless the
        /// values are parsed first.
        /// </summary>
        private String mGNo;
        private String mCreateUser;
        private String mUpdateTime;
        private String mDecSddTaxDetails;
        private String mSddNo;
        private String mIndbTime;
        private String mUpdateUser;
        public String gNo
        {
            get
            {
                return mGNo;
            }
            set
            {
                this.mGNo = value;
            }
        }
        public String createUser
        {
            get
            {
                return mCreateUser;
            }
            set
            {
                this.mCreateUser = value;
            }
        }
        public String updateTime
        {
            get
            {
                return mUpdateTime;
            }
            set
            {
                this.mUpdateTime = value;
            }
        }
        public String decSddTaxDetails
        {
            get
            {
                return mDecSddTaxDetails;
            }
            set
            {
                this.mDecSddTaxDetails = value;
            }
        }
        public String sddNo
        {
            get
            {
                return mSddNo;
            }
            set
            {
                this.mSddNo = value;
            }
        }
        public String indbTime
        {
            get
            {
                return mIndbTime;
            }
            set
            {
                this.mIndbTime = value;
            }
        }
        public String updateUser
        {
            get
            {
                return mUpdateUser;
            }
            set
            {
                this.mUpdateUser = value;
            }
        }
    }
}
