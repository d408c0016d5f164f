/*
 * Runs the whole wizard against a generated archive and checks what each output target writes.
 * Open writes the archive to a new temp folder, loads it through ScanTests.Load and checks the
 * first tree node. Run then presses Next, picks the target by combo index, sets the output folder
 * and presses Next again, blocking until the worker thread is gone. Two optional hooks let a test
 * act after loading and after the settings are filled in. Each test then reads the files under the
 * output folder, sorted by name, together with the dialogs the window recorded.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace ZimbraConverterWizard.Tests
{
    public class ConvertTests
    {
        /// <summary>Loads the user's archive into the tree and checks it.</summary>
        internal static void Open(Window window, Archive archive, string user = "alice")
        {
            // The archive file is named after the user, which the Exchange tests change through
            // the user argument.
            string source = Archive.TempDir();
            archive.Write(source, user + ".tgz");
            ScanTests.Load(window, source);
            window.Get<TreeView>("treeViewFolders").Nodes[0].Checked = true;
        }

        /// <summary>Opens the archive, and runs the target through the Next button into a new folder.</summary>
        internal static string Run(Window window, Archive archive, int target, System.Action loaded = null, System.Action settings = null, bool runs = true, string user = "alice")
        {
            Open(window, archive, user);
            // Runs after loading and before the first Next, so a test can still change the source
            // file; the unreadable-archive test overwrites it here.
            loaded?.Invoke();
            window.Click("buttonNext");
            window.Get<ComboBox>("comboBoxSource").SelectedIndex = target;
            string output = Archive.TempDir();
            window.Get<TextBox>("textBoxPath").Text = output;
            // Runs after the output path is set, so it can replace that path or fill in
            // target-specific fields before the run starts.
            settings?.Invoke();
            window.Click("buttonNext");
            // With runs false only the worker thread is awaited, for flows that stop on another
            // page before converting, as the Exchange tests do; otherwise the progress box must
            // also be hidden.
            window.WaitUntil(() => window.Get<Thread>("workerThread") == null && (!runs || !window.Get<GroupBox>("groupBoxProgress").Visible));
            return output;
        }

        private static string Convert(int target, out Window window)
        {
            window = new Window();
            // Each call makes a new window that the caller must dispose.
            return Run(window, Archive.Mailbox(), target);
        }

        private static string[] Files(string folder, string pattern)
        {
            // Names start with the ten-digit padded id, so sorting by name sorts by id and index 0
            // is the lowest id.
            return Directory.GetFiles(folder, pattern).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void EmlWritesEachMessageAsItWasInItsFolderAndShowsTheSummary()
        {
            Window window;
            // Target 1 writes under a folder named after the archive file, with one subfolder per
            // mailbox folder.
            string output = Path.Combine(Convert(1, out window), "alice.tgz");
            using (window)
            {
                string[] inbox = Files(Path.Combine(output, "Inbox"), "*.eml");
                Assert.Equal(new[] { "0000000257-Quarterly report.eml", "0000000258-Holiday photos.eml" }, inbox.Select(Path.GetFileName));
                Assert.Contains("The numbers are up.", File.ReadAllText(inbox[0]));
                Assert.Contains("Thanks, well done.", File.ReadAllText(Assert.Single(Files(Path.Combine(output, "Sent"), "*.eml"))));
                Assert.Contains(Strings.EmailImportSuccessful + Strings.StoreDesMsg, window.Dialogs.Last());
                // The report file sits in the folder held by that field, and it must name the
                // chosen output folder (the parent of the archive's subfolder) right after the
                // success text.
                string log = Path.Combine(window.Get<string>("c7f151073081b97f28c19ca3fbea8b70e"), Strings.CQualelinZimbraConversionReport);
                Assert.Contains(Strings.EmailImportSuccessful + "--" + Path.GetDirectoryName(output), File.ReadAllText(log));
            }
        }

        [Fact]
        public void EmlIntoFoldersWritesTheMessagesAndAMarkerBesideThem()
        {
            Window window;
            // Target 12 puts the messages in an "<archive>_Converted" folder and also leaves a
            // file with the archive's name in the output folder.
            string output = Convert(12, out window);
            using (window)
            {
                Assert.True(File.Exists(Path.Combine(output, "alice.tgz")));
                Assert.Contains("The numbers are up.", File.ReadAllText(Files(Path.Combine(output, "alice.tgz_Converted", "Inbox"), "*.eml")[0]));
            }
        }

        [Fact]
        public void EmlIntoFoldersInTheArchivesOwnFolderLeavesTheArchiveWhole()
        {
            using (Window window = new Window())
            {
                string archive = null;
                long size = 0;
                Run(window, Archive.Mailbox(), 12, null, () =>
                {
                    // The hook points the output at the source archive's own folder, where that
                    // extra file would take the archive's name; the size read first shows that the
                    // archive is left unchanged.
                    archive = (string)window.Get<System.Collections.ArrayList>("srcMboxFiles")[0];
                    size = new FileInfo(archive).Length;
                    window.Get<TextBox>("textBoxPath").Text = Path.GetDirectoryName(archive);
                });
                Assert.Equal(size, new FileInfo(archive).Length);
                Assert.Equal(2, Files(Path.Combine(archive + "_Converted", "Inbox"), "*.eml").Length);
            }
        }

        [Fact]
        public void AnArchiveThatCannotBeReadIsReportedAndNotCalledConverted()
        {
            using (Window window = new Window())
            {
                // The source is overwritten after loading, so the scan accepted it but the
                // conversion cannot read it; exactly one dialog is expected, and its text is shown
                // if the check fails.
                Run(window, Archive.Mailbox(), 1, () => File.WriteAllText((string)window.Get<System.Collections.ArrayList>("srcMboxFiles")[0], "not an archive"));
                Assert.False(Assert.Single(window.Dialogs).StartsWith(Strings.EmailImportSuccessful), window.Dialogs[0]);
            }
        }

        [Fact]
        public void MsgWritesOutlookMessages()
        {
            Window window;
            string output = Path.Combine(Convert(2, out window), "alice.tgz");
            using (window)
            {
                byte[] msg = File.ReadAllBytes(Files(Path.Combine(output, "Inbox"), "*.msg")[0]);
                // A .msg file is an OLE compound file, whose header starts with these four bytes;
                // the subject is searched as UTF-16 text.
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, msg.Take(4));
                Assert.Contains("Quarterly report", Encoding.Unicode.GetString(msg));
            }
        }

        [Fact]
        public void MhtWritesAWebArchiveOfEachMessage()
        {
            Window window;
            // Targets 3 and 4 write under a folder named "CovertedMboxes_" plus the archive name,
            // spelled as here; index 1 is message 258, the one with the attachment.
            string output = Path.Combine(Convert(3, out window), "CovertedMboxes_alice.tgz");
            using (window)
            {
                string mht = File.ReadAllText(Files(Path.Combine(output, "Inbox"), "*.mht")[1]);
                Assert.Contains("multipart/related", mht);
                Assert.Contains("See the attached list.", mht);
                Assert.Contains("list.txt", mht);
            }
        }

        [Fact]
        public void MboxWritesOneMailboxFileAFolder()
        {
            Window window;
            string output = Path.Combine(Convert(4, out window), "CovertedMboxes_alice.tgz");
            using (window)
            {
                string inbox = File.ReadAllText(Path.Combine(output, "Inbox.mbox"));
                // Each message starts with a "From " separator line, so the two Inbox messages
                // give two such lines.
                Assert.Equal(2, inbox.Split('\n').Count(l => l.StartsWith("From ")));
                // Message 257, from alice at June2024, gives this first separator, which ends in
                // LF only.
                Assert.StartsWith("From alice@example.com Sat Jun 1 12:00:00 2024\n", inbox);
                Assert.Contains("See the attached list.", inbox);
                Assert.Contains("Thanks, well done.", File.ReadAllText(Path.Combine(output, "Sent.mbox")));
            }
        }

        [Fact]
        public void HtmlAndTextWriteTheHeadersAndTheBody()
        {
            Window window;
            string html = File.ReadAllText(Files(Path.Combine(Convert(5, out window), "alice.tgz", "Inbox"), "*.html")[0]);
            // The window is disposed before the second Convert, which makes a window of its own.
            window.Dispose();
            Assert.Contains("<title>Quarterly report</title>", html);
            Assert.Contains("The numbers are up.", html);
            string text = File.ReadAllText(Files(Path.Combine(Convert(6, out window), "alice.tgz", "Inbox"), "*.txt")[0]);
            window.Dispose();
            // The text file begins with the headers on CRLF lines, with the display name now
            // quoted, and the body follows a blank line.
            Assert.StartsWith("From: \"Alice Smith\" <alice@example.com>\r\nTo: bob@example.com\r\n", text);
            Assert.Contains("\r\n\r\nThe numbers are up.", text);
        }

        [Fact]
        public void PdfSavesTheAttachmentsBesideIt()
        {
            Window window;
            string inbox = Path.Combine(Convert(7, out window), "alice.tgz", "Inbox");
            using (window)
            {
                PdfReader pdf = new PdfReader(Path.Combine(inbox, "0000000258-Holiday photos.pdf"));
                // PDF page content holds shown text as a string in parentheses; target 7 also
                // saves each attachment beside the PDF as "<message name>_<attachment name>".
                Assert.Contains("(See the attached list.)", Encoding.ASCII.GetString(pdf.GetPageContent(1)));
                Assert.Equal("milk, bread", File.ReadAllText(Path.Combine(inbox, "0000000258-Holiday photos_list.txt")).Trim());
            }
        }

        [Fact]
        public void PdfEmbedsTheAttachments()
        {
            Window window;
            string inbox = Path.Combine(Convert(8, out window), "alice.tgz", "Inbox");
            using (window)
            {
                // Target 8 writes only the PDFs, with no separate attachment files.
                Assert.Equal(new[] { "0000000257-Quarterly report.pdf", "0000000258-Holiday photos.pdf" }, Directory.GetFiles(inbox).OrderBy(f => f).Select(Path.GetFileName));
                string pdf = Path.Combine(inbox, "0000000258-Holiday photos.pdf");
                Assert.Equal(1, new PdfReader(pdf).NumberOfPages);
                string raw = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
                // The attachment is found in the raw bytes as an embedded file, by its name.
                Assert.Contains("/EmbeddedFile", raw);
                Assert.Contains("(list.txt)", raw);
            }
        }

        [Fact]
        public void WithoutADestinationNothingStarts()
        {
            using (Window window = new Window())
            {
                Open(window, Archive.Mailbox());
                window.Click("buttonNext");
                window.Get<ComboBox>("comboBoxSource").SelectedIndex = 1;
                window.Click("buttonNext");
                // Without an output path, the second Next shows the select-destination dialog and
                // starts no worker thread.
                Assert.Equal(Strings.SelectDestination, window.Dialogs.Last());
                Assert.Null(window.Get<Thread>("workerThread"));
            }
        }

        [Fact]
        public void StopEndsTheRunBetweenItems()
        {
            using (Window window = new Window())
            {
                Open(window, Archive.Mailbox());
                window.Click("buttonNext");
                window.Get<ComboBox>("comboBoxSource").SelectedIndex = 1;
                string output = Archive.TempDir();
                window.Get<TextBox>("textBoxPath").Text = output;
                window.Get<Button>("buttonNext").PerformClick();
                // Stop is pressed only once at least one item is done; the assertion then expects
                // one or two of the three messages but never all three, so Stop must take effect
                // between items.
                window.WaitUntil(() => window.Get<int>("processedCount") >= 1);
                window.Get<Button>("buttonProgressAction").PerformClick();
                window.WaitUntil(() => window.Get<Thread>("workerThread") == null && !window.Get<GroupBox>("groupBoxProgress").Visible);
                int written = Directory.GetFiles(output, "*.eml", SearchOption.AllDirectories).Length;
                Assert.InRange(written, 1, 2);
                // A stopped run still ends with the export-successful dialog.
                Assert.StartsWith(Strings.EmailExportSuccessful, window.Dialogs.Last());
            }
        }
    }
}
