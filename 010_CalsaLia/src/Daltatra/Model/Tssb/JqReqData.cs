/*
 * Bundles a request from three parts: an authXml block of enterprise identity fields, an inData
 * string payload and a passwd string, each a plain get/set property. Nothing is validated, copied
 * or defaulted, so every member starts as null and callers fill each one before passing the object
 * on.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class JqReqData
    {
        /// <summary>
        /// Starts null, so reading authxml.AuthCode or any other member before an authXml instance
        /// is assigned throws a NullReferenceException.
        /// </summary>
        private authXml _authxml;

        public authXml authxml
        {
            get { return _authxml; }
            set { _authxml = value; }
        }

        /// <summary>
        /// Held exactly as assigned, with no encoding, trimming or format check applied here.
        /// </summary>
        private string _inData;

        public string inData
        {
            get { return _inData; }
            set { _inData = value; }
        }

        private string _passwd;

        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }
    }

    /// <summary>
    /// AuthCode, HGDM, NSRSBH, SWJGDM and the other fields are independent strings with no checks
    /// on length, format or presence.
    /// </summary>
    public class authXml
    {
        private string _AuthCode;

        public string AuthCode
        {
            get { return _AuthCode; }
            set { _AuthCode = value; }
        }

        private string _EnterpriseName;

        public string EnterpriseName
        {
            get { return _EnterpriseName; }
            set { _EnterpriseName = value; }
        }

        private string _HGDM;

        public string HGDM
        {
            get { return _HGDM; }
            set { _HGDM = value; }
        }

        private string _NSRSBH;

        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; }
        }

        private string _SWJGDM;

        public string SWJGDM
        {
            get { return _SWJGDM; }
            set { _SWJGDM = value; }
        }

        private string _UnifiedSocialCreditCode;

        public string UnifiedSocialCreditCode
        {
            get { return _UnifiedSocialCreditCode; }
            set { _UnifiedSocialCreditCode = value; }
        }

        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _telephone;

        public string telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }
    }
}
