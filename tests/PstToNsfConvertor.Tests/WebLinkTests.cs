using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class WebLinkTests
    {
        // Opening a web page needs a desktop browser, which this machine lacks: the links must leave
        // the program running.
        [Fact]
        public void WebLinksLeaveTheProgramRunningWhereNoBrowserIs()
        {
            using (var app = new App(null))
            {
                foreach (string handler in new[] { "btnHelp_Click", "btnSupport_Click", "toolStripButton3_Click",
                    "supportToolStripMenuItem_Click", "liveChatToolStripMenuItem_Click", "helpToolStripMenuItem_Click" })
                {
                    app.Call(app.Main, handler);
                }
                Assert.True(app.Main.Visible);
                Assert.True(app.Running);
            }
        }
    }
}
