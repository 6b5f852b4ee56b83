/*
 * Groups one record: a seqNo string, a HeadData object and four lists of EmlImg, EmlExt, EmlCon
 * and EmlAcmp items. Each property just reads or writes its private backing field, with no checks
 * and no copying, so callers share whatever list instance they assign. No field has an
 * initialiser, so every member starts null until set.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class EmlData
    {
        private string seqNoField;

        private EmlHead headField;

        private List<EmlImg> imgListField;

        private List<EmlExt> extListField;

        private List<EmlCon> conListField;

        private List<EmlAcmp> acmpListField;

        /// <summary>
        /// Under Newtonsoft.Json's default settings the JSON key is the property name as written,
        /// so this one is lowercase seqNo while the other keys start with a capital.
        /// </summary>
        public string seqNo
        {
            get
            {
                return this.seqNoField;
            }
            set
            {
                this.seqNoField = value;
            }
        }

        public EmlHead HeadData
        {
            get
            {
                return this.headField;
            }
            set
            {
                this.headField = value;
            }
        }

        public List<EmlImg> ImgList
        {
            get
            {
                return this.imgListField;
            }
            set
            {
                this.imgListField = value;
            }
        }

        public List<EmlExt> ExtList
        {
            get
            {
                return this.extListField;
            }
            set
            {
                this.extListField = value;
            }
        }

        public List<EmlCon> ConList
        {
            get
            {
                return this.conListField;
            }
            set
            {
                this.conListField = value;
            }
        }

        public List<EmlAcmp> AcmpList
        {
            get
            {
                return this.acmpListField;
            }
            set
            {
                this.acmpListField = value;
            }
        }

        /// <summary>
        /// EmlHelper's names for the head and lists above; the lists are created on first use so
        /// that AddRange can append to them.
        /// </summary>
        public EmlHead EmlHead { get { return this.headField; } set { this.headField = value; } }

        public List<EmlCon> EmlCons { get { return this.conListField ?? (this.conListField = new List<EmlCon>()); } set { this.conListField = value; } }

        public List<EmlImg> EmlImgs { get { return this.imgListField ?? (this.imgListField = new List<EmlImg>()); } set { this.imgListField = value; } }

        /// <summary>
        /// The list row the details were queried for; its orderId is also the seqNo.
        /// </summary>
        public EmlItem EmlItem { get; set; }

        public List<string> EmlPdfPaths { get; set; }
    }
}
