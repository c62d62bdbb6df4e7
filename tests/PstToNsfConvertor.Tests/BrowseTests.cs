/*
 * Runs the browser against loaded PST files and checks what the main form shows. Each test opens
 * an App, picks a folder or toolbar view, and then reads grid columns, private fields or label
 * texts from the main form. Selecting a folder by its tree text, such as "Inbox(8)", fills the
 * grid. Clicking a row then moves that item's data into preview fields and labels. App() loads the
 * default file, and App("contacts.pst") or App("calendar.pst") loads the named one, so the counts
 * differ between tests.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class BrowseTests
    {
        /// <summary>
        /// Reads a control's Text through app.Get on the main form, and looks the control up by its
        /// field name rather than by a reference.
        /// </summary>
        static string Text(App app, string control)
        {
            return app.Get(app.Main, () => App.Field<Control>(app.Main, control).Text);
        }

        [Fact]
        public void InboxListsItsMailsWithToFromAndSubject()
        {
            using (var app = new App())
            {
                // The tree text carries the item count, so "Inbox(8)" must match the loaded file
                // exactly or nothing is selected.
                app.Select("Inbox(8)");
                Assert.Equal(8, app.Column("Subject").Length);
                // The row is found by subject rather than by position, so the To and From checks
                // stay valid whatever order the grid uses.
                int row = System.Array.IndexOf(app.Column("Subject"), "Multiple attachments");
                Assert.Equal("saqib.razzaq@xp.local", app.Column("To")[row]);
                Assert.Contains("Saqib Razzaq", app.Column("From")[row]);
            }
        }

        [Fact]
        public void ContactsFolderListsContacts()
        {
            using (var app = new App("contacts.pst"))
            {
                app.Select("Contacts(6)");
                Assert.Equal(6, app.Column("FullName").Length);
                // This relies on the grid's initial order putting this contact first in
                // contacts.pst.
                Assert.Equal("Sebastian Wright", app.Column("FullName")[0]);
                Assert.Equal("SebastianWright@dayrep.com", app.Column("Email")[0]);
            }
        }

        [Fact]
        public void CalendarFolderListsItsItems()
        {
            using (var app = new App("calendar.pst"))
            {
                app.Select("Calendar(9)");
                Assert.Equal(9, app.Column("Subject").Length);
                Assert.Contains("Weekly meeting", app.Column("Subject"));
            }
        }

        // Mono's WebBrowser has no engine here, so the preview stops where it writes the body; the
        // body it would show is kept first.
        [Fact]
        public void ClickingAMailTakesItsBodyForThePreview()
        {
            using (var app = new App())
            {
                app.Select("Inbox(8)");
                app.ClickRow("Subject", "message 1");
                // The Body column holds the full text, and the test requires MPreview to equal it
                // exactly, not merely contain it.
                int row = System.Array.IndexOf(app.Column("Subject"), "message 1");
                Assert.NotEmpty(app.Column("Body")[row]);
                Assert.Equal(app.Column("Body")[row], App.Field<string>(app.Main, "MPreview"));
            }
        }

        [Fact]
        public void ClickingAContactShowsItsNameAndAddress()
        {
            using (var app = new App())
            {
                app.Select("Contacts(1)");
                app.ClickRow("FullName", "Saqib Razzaq");
                // The labels are reused for contacts: lblEmail carries the display name and
                // lblSubject carries the bracketed address, despite their names.
                Assert.Equal("Display Name:- Saqib Razzaq", Text(app, "lblEmail"));
                Assert.Equal("Email Address:- <saqib.razzaq@xp.local>", Text(app, "lblSubject"));
            }
        }

        [Fact]
        public void PreviewButtonsTakeTheBodyHeadersAndProperties()
        {
            using (var app = new App())
            {
                app.Select("Inbox(8)");
                app.ClickRow("Subject", "Multiple attachments");
                // Each handler overwrites the preview, so headers are checked before the web
                // preview replaces them. The click before this line is needed because the handlers
                // work on the selected row.
                app.Call(app.Main, "btnHeaders_Click");
                Assert.Contains("Subject: Multiple attachments", App.Field<string>(app.Main, "MHeader"));
                app.Call(app.Main, "btnWebPreview_Click");
                Assert.Contains("<html", App.Field<string>(app.Main, "MPreview"));
                app.Call(app.Main, "btnAdditionalInformation_Click");
                Assert.True(App.Field<ToolStripButton>(app.Main, "toolAdditionalInformation").Checked);
                // After the additional-information button, the selected row's Additional cell
                // holds an HTML table of property name and value pairs.
                string additional = app.Get(app.Main, () => (string)app.Grid.SelectedRows[0].Cells["Additional"].Value);
                Assert.Contains("<tr><td>PR_MESSAGE_CLASS</td><td>IPM.Note</td></tr>", additional);
            }
        }

        [Fact]
        public void MailsButtonListsEveryMailFolderTogether()
        {
            using (var app = new App())
            {
                app.Call(app.Main, "toolMails_Click");
                app.WaitForGrid();
                // SNo runs from 1 to 15 with no gaps, which shows the mail folders are merged into
                // one numbered list rather than numbered per folder.
                Assert.Equal(Enumerable.Range(1, 15).Select(n => n.ToString()).ToArray(), app.Column("SNo"));
                Assert.Contains("Multiple attachments", app.Column("Subject"));
            }
        }

        [Fact]
        public void ContactsButtonListsTheContacts()
        {
            using (var app = new App())
            {
                app.Call(app.Main, "toolContacts_Click");
                app.WaitForGrid();
                Assert.Equal(new[] { "Saqib Razzaq" }, app.Column("FullName"));
            }
        }

        [Fact]
        public void SearchKeepsTheMatchingRowsFromFourCharactersOnOrByTheButton()
        {
            using (var app = new App())
            {
                app.Select("Inbox(8)");
                ToolStripTextBox search = App.Field<ToolStripTextBox>(app.Main, "toolStripTextBox1");
                System.Func<int> visible = () => app.Get(app.Main, () => app.Grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                // The search box width is fixed at 365 pixels.
                Assert.Equal(365, app.Get(app.Main, () => search.Bounds.Width));
                // Three characters do not filter: all 8 Inbox rows stay visible.
                app.Run(app.Main, () => search.Text = "Tes");
                Assert.Equal(8, visible());
                // At four or more characters the filter applies as the text is typed, and "Test
                // Message" leaves 2 rows.
                app.Run(app.Main, () => search.Text = "Test Message");
                Assert.Equal(2, visible());
                // Clearing the text shows all 8 rows again.
                app.Run(app.Main, () => search.Text = string.Empty);
                Assert.Equal(8, visible());
                // "msg" is only three characters, so it filters only when toolStripButton7 is
                // pressed, which leaves 1 row.
                app.Run(app.Main, () => search.Text = "msg");
                app.Call(app.Main, "toolStripButton7_Click");
                Assert.Equal(1, visible());
            }
        }

        [Fact]
        public void SortingByAColumnRenumbersTheRowsAndPreviewsTheEnteredOne()
        {
            using (var app = new App("contacts.pst"))
            {
                app.Select("Contacts(6)");
                app.Run(app.Main, () => app.Grid.Sort(app.Grid.Columns["FullName"], ListSortDirection.Descending));
                // The expected order is the column re-sorted descending with the current culture's
                // comparer, which matches how the grid's own sort compares strings.
                Assert.Equal(app.Column("FullName").OrderByDescending(s => s, System.StringComparer.CurrentCulture).ToArray(), app.Column("FullName"));
                // After sorting, SNo still reads 1 to 6 from the top. Row numbers are reassigned
                // to match the display order rather than kept with their items.
                Assert.Equal(Enumerable.Range(1, 6).Select(n => n.ToString()).ToArray(), app.Column("SNo"));
                app.ClickRow("FullName", "Wichert Kroos");
                Assert.Equal("Display Name:- Wichert Kroos", Text(app, "lblEmail"));
            }
        }
    }
}
