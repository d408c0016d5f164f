/*
 * Runs the wizard end to end against a local IMAP server and checks the result through a separate
 * MailKit connection. Each test fills in the destination fields with SignIn before the conversion
 * runs, and the first test reads folders back with Server and Subjects. That test also clears any
 * earlier alice folders first, so reruns start from an empty tree. The second test expects a
 * rejected login to leave no progress and no message box.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MailKit;
using MailKit.Net.Imap;
using Xunit;

namespace ZimbraConverterWizard.Tests
{
    /// <summary>Against the IMAP test server that .ci/run starts on this machine (test@localhost / secret).</summary>
    public class ImapTests
    {
        /// <summary>
        /// Clears textBoxPath and fills in the host, port and account fields. Only the password
        /// differs between tests, so the same destination settings give either an accepted or a
        /// rejected login.
        /// </summary>
        private static void SignIn(Window window, string password)
        {
            window.Get<TextBox>("textBoxPath").Text = string.Empty;
            window.Get<TextBox>("textBoxOption1").Text = "localhost";
            window.Get<TextBox>("textBoxOption2").Text = "10143";
            window.Get<TextBox>("textBoxUser").Text = "test@localhost";
            window.Get<TextBox>("textBoxPassword").Text = password;
        }

        private static ImapClient Server()
        {
            ImapClient client = new ImapClient();
            // SecureSocketOptions.None opens a plain connection without TLS.
            client.Connect("localhost", 10143, MailKit.Security.SecureSocketOptions.None);
            client.Authenticate("test@localhost", "secret");
            return client;
        }

        private static string[] Subjects(ImapClient client, string folder)
        {
            IMailFolder mailFolder = client.GetFolder(folder);
            mailFolder.Open(FolderAccess.ReadOnly);
            // Fetches every message whole and sorts the subjects with the default string comparer,
            // so the asserts don't depend on the order messages were appended; for example, the
            // Inbox gives Holiday photos, then Quarterly report.
            return Enumerable.Range(0, mailFolder.Count).Select(i => mailFolder.GetMessage(i).Subject).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void EachFolderIsMigratedToTheFolderOfTheSamePath()
        {
            using (ImapClient client = Server())
            {
                // Deletes the children of each top-level alice folder before the folder itself,
                // one level deep, so the migration recreates alice/Inbox and alice/Sent and
                // messages from earlier runs can't add to what is read back.
                foreach (IMailFolder folder in client.GetFolder(client.PersonalNamespaces[0]).GetSubfolders().Where(f => f.Name == "alice"))
                {
                    foreach (IMailFolder child in folder.GetSubfolders())
                        child.Delete();
                    folder.Delete();
                }
            }
            using (Window window = new Window())
            {
                ConvertTests.Run(window, Archive.Mailbox(), 13, null, () => SignIn(window, "secret"));
            }
            using (ImapClient client = Server())
            {
                Assert.Equal(new[] { "Holiday photos", "Quarterly report" }, Subjects(client, "alice/Inbox"));
                Assert.Equal(new[] { "Re: Quarterly report" }, Subjects(client, "alice/Sent"));
            }
        }

        [Fact]
        public void AWrongPasswordShowsTheFailureAndStartsNothing()
        {
            using (Window window = new Window())
            {
                ConvertTests.Run(window, Archive.Mailbox(), 13, null, () => SignIn(window, "wrong"), false);
                Label status = window.Get<Label>("labelProgressStatus");
                Assert.True(status.Visible);
                Assert.Equal(string.Empty, status.Text);
                Assert.Equal(0, window.Get<int>("processedCount"));
                Assert.Empty(window.Dialogs);
            }
        }
    }
}
