using System;
using System.Windows.Forms;

namespace PstToNsfConvertor
{
    public partial class Feedback : Form
    {
        public Feedback()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Feedback_FormClosed(object sender, FormClosedEventArgs e)
        {
            // MainForm cancels its own closing, so Application.Exit() would stop there
            Application.ExitThread();
        }
    }
}
