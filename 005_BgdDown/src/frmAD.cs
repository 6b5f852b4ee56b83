/*
 * Opens the address held in Url in an embedded browser when the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BgdDown
{
    public partial class frmAD : frmWinBase
    {
        public frmAD()
        {
            InitializeComponent();
        }


        public string Url;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;

        private void frmAD_Load(object sender, EventArgs e)
        {
            // Url must be set before the form is shown. new Uri throws if Url is null or is not a
            // valid absolute address.
            webBrowser.Url = new Uri(Url);
        }

        
    }
}
