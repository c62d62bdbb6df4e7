// Stand-in for the maker's LorsaRix.Licensing library: the about box.
using System;
using System.Windows.Forms;

namespace LorsaRix.Licensing
{
    public partial class frmAbout : Form
    {
        public frmAbout(string productName, string caption, string companyName, string webSite, string infoMail, string salesMail, string additionalInfo)
        {
            InitializeComponent();
            Text = "About " + productName;
            lblProduct.Text = productName;
            lblCaption.Text = caption;
            lblCompany.Text = companyName;
            lblWebSite.Text = webSite;
            lblInfoMail.Text = infoMail;
            lblSalesMail.Text = salesMail;
            lblAdditionalInfo.Text = additionalInfo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
