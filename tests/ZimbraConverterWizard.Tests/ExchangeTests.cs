/*
 * Migrates the fixture mailbox into a server folder, then reads which mailbox folders received
 * messages. xUnit builds a new instance for each test, so each test gets a fresh server folder,
 * named in the EXCHANGE_STANDIN_DIR variable, with admin, alice and bob mailboxes. Migrate signs
 * in as admin and waits for the run to stop on the report tab. It then hands the window to a
 * callback that inspects or changes the user mapping grid, presses the report tab's Next and waits
 * for the migration to end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZimbraConverterWizard.Tests
{
    /// <summary>Migrations to the Exchange stand-in (target 17, one mailbox a source user) with its user mapping.</summary>
    public class ExchangeTests
    {
        private readonly string server = Archive.TempDir();

        public ExchangeTests()
        {
            // The variable is process-wide, so it is set again for each test.
            Environment.SetEnvironmentVariable("EXCHANGE_STANDIN_DIR", server);
            foreach (string mailbox in new[] { "admin@example.com", "alice@example.com", "bob@example.com" })
                Directory.CreateDirectory(Path.Combine(server, mailbox));
        }

        private string[] Subjects(string mailbox)
        {
            // Subjects come from every .eml file under the mailbox and are sorted, so file names
            // and order don't matter.
            return Directory.GetFiles(Path.Combine(server, mailbox), "*.eml", SearchOption.AllDirectories)
                .Select(f => MimeKit.MimeMessage.Load(f).Subject).OrderBy(s => s).ToArray();
        }

        /// <summary>Signs in, lets the mapping be changed on the mapping tab, then migrates.</summary>
        private void Migrate(string user, Action<Window> mapping)
        {
            using (Window window = new Window())
            {
                ConvertTests.Run(window, Archive.Mailbox(), 17, null, () =>
                {
                    window.Get<TextBox>("textBoxUser").Text = "admin@example.com";
                    window.Get<TextBox>("textBoxPassword").Text = "secret";
                    window.Get<CheckBox>("checkBoxExtraOption").Checked = true;
                }, false, user);
                Assert.Same(window.Get<TabPage>("tabPageReport"), window.Get<TabControl>("tabControlMain").SelectedTab);
                mapping(window);
                window.Click("buttonReportNext");
                window.WaitUntil(() => window.Get<System.Threading.Thread>("workerThread") == null && !window.Get<GroupBox>("groupBoxProgress").Visible);
            }
        }

        [Fact]
        public void EachUserGoesToTheMailboxMatchedByName()
        {
            Migrate("alice", window =>
            {
                // Column 0 holds the source user and column 1 the mailbox it maps to.
                DataGridViewRow row = window.Get<DataGridView>("dataGridViewReport").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "alice");
                Assert.Contains("alice@example.com", (string)row.Cells[1].Value);
            });
            // All three messages, from both folders, land in alice's mailbox alone.
            Assert.Equal(new[] { "Holiday photos", "Quarterly report", "Re: Quarterly report" }, Subjects("alice@example.com"));
            Assert.Empty(Subjects("bob@example.com"));
            Assert.Empty(Subjects("admin@example.com"));
        }

        [Fact]
        public void AUserWithADotKeepsTheAccountWithItsWholeName()
        {
            // With both alice and alice.smith mailboxes present, the whole name must decide the
            // match.
            Directory.CreateDirectory(Path.Combine(server, "alice.smith@example.com"));
            Migrate("alice.smith", window => Assert.Contains("alice.smith@example.com", (string)window.Get<DataGridView>("dataGridViewReport").Rows[0].Cells[1].Value));
            Assert.Equal(3, Subjects("alice.smith@example.com").Length);
            Assert.Empty(Subjects("alice@example.com"));
        }

        [Fact]
        public void ARemappedUserGoesToTheChosenMailbox()
        {
            Migrate("alice", window =>
            {
                // Calling the handler for column 2 of row 0 opens the grid's context menu, whose
                // bob entry then remaps the row.
                window.Call("dataGridViewReport_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
                ContextMenuStrip menu = window.Get<ContextMenuStrip>("contextMenuGrid");
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text.Contains("bob@example.com")).PerformClick();
                menu.Close();
            });
            Assert.Equal(3, Subjects("bob@example.com").Length);
            Assert.Empty(Subjects("alice@example.com"));
        }

        [Fact]
        public void AnUnmappedUserIsSkipped()
        {
            // carol has no mailbox, so her mapping cell is empty and nothing is written under the
            // server folder.
            Migrate("carol", window => Assert.Equal(string.Empty, window.Get<DataGridView>("dataGridViewReport").Rows[0].Cells[1].Value));
            Assert.Empty(Directory.GetFiles(server, "*.eml", SearchOption.AllDirectories));
        }
    }
}
