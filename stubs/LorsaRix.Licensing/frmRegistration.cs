// Stand-in for the maker's LorsaRix.Licensing library: registration, checked with the licence
// server's stand-in, which refuses every key.
using System;
using System.Windows.Forms;

namespace LorsaRix.Licensing
{
    public partial class frmRegistration : Form
    {
        private readonly LicensingLibrary _library;

        public frmRegistration(LicensingLibrary library)
        {
            InitializeComponent();
            _library = library;
            Text = "Register " + library.ProductName;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            if (key.Length == 0)
            {
                MessageBox.Show("Please enter your licence key.", Text);
            }
            else if (_library.Register(key))
            {
                Close();
            }
            else
            {
                MessageBox.Show("The licence server refused this key.", Text);
            }
        }
    }
}
