/*
 * Groups one customs message as a sequence number, a single head record and four lists of image,
 * extra, container and attachment records. The class only stores references; it links the parts by
 * nothing but being held together and keeps no count or key across them.
 */
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 单证信息（xml 海关回执 DXP）
    /// </summary>
    public partial class EvritroEmlData
    {
        private string _seqNo;

        private t_evritro_EmlHead m_HeadData;
        /// <summary>
        /// No list is created at construction, so each stays null until assigned and callers must
        /// check before adding or iterating.
        /// </summary>
        private List<t_evritro_EmlImg> m_ImgList;
        private List<t_evritro_EmlExt> m_ExtList;
        private List<t_evritro_EmlCon> m_ConList;
        private List<t_evritro_EmlAcmp> m_AcmpList;

        /// <summary>
        /// 序列号（eml key[serNo]）
        /// </summary>
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }

        public t_evritro_EmlHead HeadData
        {
            get { return m_HeadData; }
            set { m_HeadData = value; }
        }

        public List<t_evritro_EmlImg> ImgList
        {
            get { return m_ImgList; }
            set { m_ImgList = value; }
        }

        public List<t_evritro_EmlExt> ExtList
        {
            get { return m_ExtList; }
            set { m_ExtList = value; }
        }

        public List<t_evritro_EmlCon> ConList
        {
            get { return m_ConList; }
            set { m_ConList = value; }
        }

        public List<t_evritro_EmlAcmp> AcmpList
        {
            get { return m_AcmpList; }
            set { m_AcmpList = value; }
        }
    }
}
