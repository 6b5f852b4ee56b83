/*
 * Carries the metadata of one attached electronic document: identifiers, type and format codes,
 * signing and owning unit, status, original file name and audit fields, all as strings. Each
 * property only stores and returns its private field. Nothing here checks that a code agrees with
 * its name field or that a date is well formed. The object holds no file content, only the values
 * that describe it, and every field is null until assigned.
 */
using System;
using Newtonsoft.Json;
namespace CalsaLia
{
    public partial class BgdDocData
    {
        private String mUpdateTime;
        /// <summary>
        /// Stored exactly as given, with no trimming or removal of any path or extension.
        /// </summary>
        private String mEntOrigFileName;
        private String mAttFmtTypeCode;
        /// <summary>
        /// attEdocId and attEdocNo are separate fields with nothing linking them, so each must be
        /// set explicitly.
        /// </summary>
        private String mAttEdocId;
        private String mUploadOpTypeCode;
        private String mBizTypeCode;
        private String mSignWkunitCode;
        /// <summary>
        /// The code and its readable name in attTypeCodeName are set independently, so changing one
        /// leaves the other stale.
        /// </summary>
        private String mAttTypeCode;
        private String mAttEdocNo;
        private String mCreateUser;
        /// <summary>
        /// Held as plain text with no enforced format, so comparing two dates compares strings, not
        /// times.
        /// </summary>
        private String mSignDate;
        /// <summary>
        /// belongWkunitCode and belongWkunitName pair the same way as attTypeCode and
        /// attTypeCodeName: neither setter touches the other.
        /// </summary>
        private String mBelongWkunitCode;
        /// <summary>
        /// A free string; no allowed set of values is enforced here.
        /// </summary>
        private String mAttEdocStatus;
        private String mBelongWkunitName;
        /// <summary>
        /// Shares its name with cusCiqNo in BgdSddTaxInfo, but no code here links the two objects.
        /// </summary>
        private String mCusCiqNo;
        /// <summary>
        /// A text sequence number, so "10" orders before "9"; parse it before sorting attachments.
        /// </summary>
        private String mAttSeqNo;
        /// <summary>
        /// indbTime, updateTime, createUser and updateUser are never filled in automatically; the
        /// setters only copy what the caller passes.
        /// </summary>
        private String mIndbTime;
        private String mAttTypeCodeName;
        private String mUpdateUser;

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
        public String entOrigFileName
        {
            get
            {
                return mEntOrigFileName;
            }
            set
            {
                this.mEntOrigFileName = value;
            }
        }
        public String attFmtTypeCode
        {
            get
            {
                return mAttFmtTypeCode;
            }
            set
            {
                this.mAttFmtTypeCode = value;
            }
        }

        public String attEdocId
        {
            get
            {
                return mAttEdocId;
            }
            set
            {
                this.mAttEdocId = value;
            }
        }
        public String uploadOpTypeCode
        {
            get
            {
                return mUploadOpTypeCode;
            }
            set
            {
                this.mUploadOpTypeCode = value;
            }
        }
        public String bizTypeCode
        {
            get
            {
                return mBizTypeCode;
            }
            set
            {
                this.mBizTypeCode = value;
            }
        }
        public String signWkunitCode
        {
            get
            {
                return mSignWkunitCode;
            }
            set
            {
                this.mSignWkunitCode = value;
            }
        }
        public String attTypeCode
        {
            get
            {
                return mAttTypeCode;
            }
            set
            {
                this.mAttTypeCode = value;
            }
        }
        public String attEdocNo
        {
            get
            {
                return mAttEdocNo;
            }
            set
            {
                this.mAttEdocNo = value;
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
        public String signDate
        {
            get
            {
                return mSignDate;
            }
            set
            {
                this.mSignDate = value;
            }
        }

        public String belongWkunitCode
        {
            get
            {
                return mBelongWkunitCode;
            }
            set
            {
                this.mBelongWkunitCode = value;
            }
        }
        public String attEdocStatus
        {
            get
            {
                return mAttEdocStatus;
            }
            set
            {
                this.mAttEdocStatus = value;
            }
        }
        public String belongWkunitName
        {
            get
            {
                return mBelongWkunitName;
            }
            set
            {
                this.mBelongWkunitName = value;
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
        public String attSeqNo
        {
            get
            {
                return mAttSeqNo;
            }
            set
            {
                this.mAttSeqNo = value;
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
        public String attTypeCodeName
        {
            get
            {
                return mAttTypeCodeName;
            }
            set
            {
                this.mAttTypeCodeName = value;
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
