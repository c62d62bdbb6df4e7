/*
 * Checks startup: the trial nag text, and whether startup continues to the main window or ends in
 * feedback with the main window hidden when the trial has expired.
 */
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheTrialNagThenTheMainWindow()
        {
            using (var app = new App(null))
            {
                Assert.Equal("Trial version: 15 day(s) left.", app.Nag);
                Assert.True(app.Main.Visible);
            }
        }

        [Fact]
        public void AnExpiredTrialEndsInFeedback()
        {
            using (var app = new App(null, expired: true))
            {
                Assert.Equal("Trial version: the trial has expired.", app.Nag);
                app.Wait<Feedback>(f => f.Visible);
                app.Until(() => !app.Main.Visible);
            }
        }
    }
}
