/*
 * Checks that closing the main window hides it, shows the feedback form, and that closing feedback
 * ends the program.
 */
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class ExitTests
    {
        [Fact]
        public void CloseShowsFeedbackAndClosingItEndsTheProgram()
        {
            using (var app = new App(null))
            {
                app.Call(app.Main, "btnExit_Click");
                Feedback feedback = app.Wait<Feedback>(f => f.Visible);
                Assert.False(app.Main.Visible);
                app.Call(feedback, "btnExit_Click");
                app.Until(() => !app.Running);
            }
        }
    }
}
