// Stand-in for the maker's LorsaRix.Common.Gui library: shows an exception to the user.
using System;
using System.Windows.Forms;

namespace LorsaRix.Common.Gui
{
    public static class GuiException
    {
        public static string ProgramName { get; set; }

        public static void HandleException(Exception ex)
        {
            MessageBox.Show(ex.Message, ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
