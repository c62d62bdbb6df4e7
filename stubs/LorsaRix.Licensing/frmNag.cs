// Stand-in for the maker's LorsaRix.Licensing library: the trial reminder shown at start.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace LorsaRix.Licensing
{
    public partial class frmNag : Form
    {
        private readonly LicensingLibrary _library;
        private readonly string _buyUrl;

        public frmNag(LicensingLibrary library, string buyUrl)
        {
            InitializeComponent();
            _library = library;
            _buyUrl = buyUrl;
            Text = library.ProductName;
            lblTrial.Text = library.AdditionalInfo;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(_buyUrl);
            }
            catch
            {
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            new frmRegistration(_library).ShowDialog(this);
        }
    }
}
