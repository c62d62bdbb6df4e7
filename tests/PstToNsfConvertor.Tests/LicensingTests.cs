/*
 * Checks the registration and About dialogs without a PST loaded. Handlers that open a dialog or
 * message box are started, and the form or message is then awaited. Registration is tried first
 * with an empty key and then with a typed key. Both attempts are refused, and the form stays open.
 */
using System.Linq;
using System.Windows.Forms;
using LorsaRix.Licensing;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void RegisterRefusesAnEmptyKeyAndTheServerRefusesATypedOne()
        {
            using (var app = new App(null))
            {
                app.Start(app.Main, "btnBuyNow_Click");
                frmRegistration registration = app.Wait<frmRegistration>(f => f.Visible);
                // An empty key is rejected locally before any server call.
                app.Start(registration, "btnRegister_Click");
                Assert.Equal("Please enter your licence key.", app.Message());
                app.Run(registration, () => App.Field<TextBox>(registration, "txtKey").Text = "ABCD-1234-EFGH-5678");
                app.Start(registration, "btnRegister_Click");
                Assert.Equal("The licence server refused this key.", app.Message());
                Assert.True(registration.Visible);
            }
        }

        [Fact]
        public void AboutShowsTheProductCompanySiteMailsAndTrial()
        {
            using (var app = new App(null))
            {
                app.Start(app.Main, "aboutUsToolStripMenuItem_Click");
                frmAbout about = app.Wait<frmAbout>(f => f.Visible);
                // The label texts are compared in the order they appear in the form's Controls, so
                // reordering the labels breaks this test.
                string[] texts = app.Get(about, () => about.Controls.OfType<Label>().Select(l => l.Text).ToArray());
                Assert.Equal(new[] { "lorsaRix PstToNsfConverter", "lorsaRix PstToNsfConverter 1.0", "LorsaRix", "http://pstconverter.example/",
                    "info@pstconverter.example", "sales@pstconverter.example", "Trial version: 15 day(s) left." }, texts);
            }
        }
    }
}
