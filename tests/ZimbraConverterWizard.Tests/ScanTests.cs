/*
 * Tests the wizard's source scan: a folder of generated archives is chosen and loaded in the
 * background, then the tree, the selection lists and the count are checked, along with the demo
 * limit of one archive. A third test calls a private reader on a hand-written record file through
 * Window.Call.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZimbraConverterWizard.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Presets the folder browser's path so that answering its dialog picks that folder, then
        /// waits for backgroundWorkerLoad. WaitUntil keeps pumping messages, so the worker's
        /// completion, which is delivered on the UI thread, can run before the tree is inspected.
        /// </summary>
        internal static void Load(Window window, string folder)
        {
            window.Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = folder;
            window.Click("buttonTreeAction1");
            window.WaitUntil(() => !window.Get<System.ComponentModel.BackgroundWorker>("backgroundWorkerLoad").IsBusy);
        }

        [Fact]
        public void ChoosingAFolderShowsItsArchiveAndFoldersAndCheckingItSelectsIt()
        {
            string dir = Archive.TempDir();
            string file = Archive.Mailbox().Write(dir, "alice.tgz");
            using (Window window = new Window())
            {
                Load(window, dir);
                TreeView tree = window.Get<TreeView>("treeViewFolders");
                TreeNode archive = Assert.Single(tree.Nodes.Cast<TreeNode>());
                Assert.Equal("alice.tgz", archive.Text);
                Assert.Equal(new[] { "Inbox", "Sent" }, archive.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(dir, window.Get<TextBox>("textBoxSelectedPath").Text);
                // Checking the archive node is expected to check every folder node beneath it and
                // to fill srcMboxFiles, MdaemonUsers (the file name without .tgz) and labelCount.
                archive.Checked = true;
                Assert.True(archive.Nodes.Cast<TreeNode>().All(n => n.Checked));
                Assert.Equal(new object[] { file }, window.Get<System.Collections.ArrayList>("srcMboxFiles").ToArray());
                Assert.Equal(new[] { "alice" }, window.Get<System.Collections.Generic.List<string>>("MdaemonUsers"));
                Assert.Equal("1", window.Get<Label>("labelCount").Text);
            }
        }

        [Fact]
        public void TheDemoRefusesASecondArchive()
        {
            string dir = Archive.TempDir();
            Archive.Mailbox().Write(dir, "alice.tgz");
            Archive.Mailbox().Write(dir, "bob.tgz");
            using (Window window = new Window())
            {
                Load(window, dir);
                // The second archive raises exactly one message box, and the tree keeps only the
                // first archive.
                Assert.Contains("demo version converts only one archive", Assert.Single(window.Dialogs));
                Assert.Single(window.Get<TreeView>("treeViewFolders").Nodes.Cast<TreeNode>());
            }
        }

        [Fact]
        public void TheMetaReaderReadsAFolderRecordAndRefusesWhatItCannotRead()
        {
            string dir = Archive.TempDir();
            string meta = Path.Combine(dir, "0000000300-Work.meta");
            File.WriteAllText(meta, "{\"id\":300,\"type\":1,\"parent_id\":2,\"name\":\"Work\",\"subject\":\"Work\",\"Path\":\"/Inbox/Work\",\"metadata\":\"d2:vti5ee\"}");
            using (Window window = new Window())
            {
                // Kept as an array because Invoke writes by-reference arguments back into it. The
                // call returns 1 and leaves the Path value in slot 1 and the name in slot 2. The
                // later call passes loose arguments, so only its return of -1 for unreadable text
                // is checked.
                object[] args = { meta, "", "" };
                Assert.Equal(1, window.Call("c71a6010a62ce8181dbe9a2fccf700955", args));
                Assert.Equal("/Inbox/Work", args[1]);
                Assert.Equal("Work", args[2]);
                File.WriteAllText(meta, "not a record");
                Assert.Equal(-1, window.Call("c71a6010a62ce8181dbe9a2fccf700955", meta, "", ""));
            }
        }
    }
}
