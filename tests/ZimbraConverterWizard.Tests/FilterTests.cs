/*
 * Converts the fixture mailbox, plus a contact and an appointment, to EML (target 1), with the
 * filter tab set up before the first Next. The hook opens tab 1, enables filtering, lets the
 * window process pending messages, applies the caller's settings and presses the apply button.
 * Convert returns the sorted names of all files written, whatever folder they are in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZimbraConverterWizard.Tests
{
    public class FilterTests
    {
        /// <summary>Converts the mailbox, with a contact and an appointment, to EML with the filters set, and names the files written.</summary>
        private static string[] Convert(Action<Window> filters)
        {
            // The contact entry has no id prefix and comes out as "Smith, John.vcf"; both added
            // items are dated June2024.
            Archive archive = Archive.Mailbox().Folder(7, "Contacts", 6).Folder(10, "Calendar", 11)
                .Item("Contacts/Smith, John", "{\"id\":300,\"type\":6,\"date\":1717243200,\"Path\":\"/Contacts/\"}", "BEGIN:VCARD\r\nFN:John Smith\r\nEND:VCARD\r\n")
                .Item("Calendar/0000000301-Team meeting.appt", "{\"id\":301,\"type\":11,\"date\":1717243200,\"subject\":\"Team meeting\",\"Path\":\"/Calendar/\"}", "BEGIN:VCALENDAR\r\nEND:VCALENDAR\r\n");
            using (Window window = new Window())
            {
                string output = ConvertTests.Run(window, archive, 1, () =>
                {
                    window.Get<TabControl>("tabControlMain").SelectedIndex = 1;
                    window.Get<CheckBox>("checkBoxEnableFilters").Checked = true;
                    window.Pump();
                    filters(window);
                    window.Click("buttonApplyFilters");
                });
                return Directory.GetFiles(output, "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            }
        }

        [Fact]
        public void OnlyTheCheckedKindsAreConverted()
        {
            // Option 2 alone keeps just the contact; with nothing checked, all five items (three
            // messages, the contact and the appointment) are written.
            Assert.Equal(new[] { "Smith, John.vcf" }, Convert(w => w.Get<CheckBox>("checkBoxFilterOption2").Checked = true));
            Assert.Equal(5, Convert(w => { }).Length);
        }

        [Fact]
        public void TheDateRangeKeepsTheItemsOfItsDays()
        {
            string[] files = Convert(w =>
            {
                w.Get<CheckBox>("checkBoxFilterOption1").Checked = true;
                w.Get<CheckBox>("checkBoxFilterDate").Checked = true;
                w.Get<DateTimePicker>("dateTimePickerFrom").Value = new DateTime(2024, 6, 1);
                w.Get<DateTimePicker>("dateTimePickerTo").Value = new DateTime(2024, 7, 1);
            });
            // Option 1 keeps messages only; 257 (1 June, 12:00 UTC) and 258 (1 July, 12:00 UTC)
            // are kept while 259 (31 July) is not, so the To day counts in full.
            Assert.Equal(new[] { "0000000257-Quarterly report.eml", "0000000258-Holiday photos.eml" }, files);
        }

        [Fact]
        public void HeaderFieldsMustContainTheirTextIgnoringCase()
        {
            // Field 3 matches "REPORT" in both report subjects despite the case.
            Assert.Equal(new[] { "0000000257-Quarterly report.eml", "0000000259-Re_ Quarterly report.eml" }, Convert(w =>
            {
                w.Get<CheckBox>("checkBoxFilterField3").Checked = true;
                w.Get<TextBox>("textBoxFilterField3").Text = "REPORT";
            }));
            // Only 258 has carol in From, and its To matches "Bob@Example" ignoring case; 257 is
            // also sent to bob but fails the From check.
            Assert.Equal(new[] { "0000000258-Holiday photos.eml" }, Convert(w =>
            {
                w.Get<CheckBox>("checkBoxFilterField1").Checked = true;
                w.Get<TextBox>("textBoxFilterField1").Text = "carol@";
                w.Get<CheckBox>("checkBoxFilterField2").Checked = true;
                w.Get<TextBox>("textBoxFilterField2").Text = "Bob@Example";
            }));
        }

        [Fact]
        public void FoldersAreIncludedExcludedAndListed()
        {
            Func<string, string, string[]> folders = (box, text) => Convert(w =>
            {
                w.Get<CheckBox>("checkBoxFilterOption1").Checked = true;
                w.Get<CheckBox>("checkBox" + box).Checked = true;
                w.Get<TextBox>("textBox" + box).Text = text;
            });
            // Include takes a comma list; Drafts has no folder and changes nothing, so only the
            // Sent message remains.
            Assert.Equal(new[] { "0000000259-Re_ Quarterly report.eml" }, folders("FilterInclude", "Drafts, Sent"));
            // Excluding Sent leaves the two Inbox messages.
            Assert.Equal(2, folders("FilterExclude", "Sent").Length);
            // In list mode the added folders are left out: adding Inbox leaves only the Sent
            // message.
            Assert.Equal(new[] { "0000000259-Re_ Quarterly report.eml" }, Convert(w =>
            {
                w.Get<CheckBox>("checkBoxFilterOption1").Checked = true;
                w.Get<CheckBox>("checkBoxFilterList").Checked = true;
                TreeView tree = w.Get<TreeView>("treeViewFolders");
                // The node is looked up by its key, "Inbox".
                tree.SelectedNode = tree.Nodes[0].Nodes["Inbox"];
                w.Click("buttonFilterAdd");
            }));
        }
    }
}
