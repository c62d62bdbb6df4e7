/*
 * Lets the user pick a PST file, either by typing a path or through a file dialog filtered to .pst
 * files. The chosen path goes to the MainForm given to the constructor. Open accepts only a path
 * that names an existing file, stores it in both GPSTName and OldGPSTName, then closes. Cancel
 * closes without touching MainForm.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PstToNsfConvertor
{
    public partial class BrowseForm : Form
    {
        MainForm mainForm = null;

        public BrowseForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = openFileDialog1.FileName;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string fileName = txtPath.Text.Trim();

            // A path of only blanks trims to empty and is refused. After the message the form
            // stays open so the user can correct the path.
            if (fileName == string.Empty || !File.Exists(fileName))
            {
                MessageBox.Show("Please select an existing PST file.");
                return;
            }

            mainForm.GPSTName = fileName;
            mainForm.OldGPSTName = fileName;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
