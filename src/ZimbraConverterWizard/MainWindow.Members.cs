using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Aspose.Email;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {
        private delegate void Add(TreeNode treeNodes, string strSource, int iImage, int yImage);
        private delegate void ContactsLoadedCallback(int status);
        private delegate void ConnectStatusCallback(int status);
        private delegate void ExportStatusCallback(int status);
        private delegate void ResetControlsCallback();
        private delegate void StartConversionCallback();

        /// <summary>A message box over a topmost owner, shown on the window's thread.</summary>
        internal static class TopMostMessageBox
        {
            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK)
            {
                // With no open form there is nothing to marshal to, and the box is shown on the
                // calling thread.
                Form window = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                if (window != null && window.InvokeRequired)
                {
                    // Re-enters Show on the window's thread, where InvokeRequired is false, and
                    // waits for the user's answer.
                    return (DialogResult)window.Invoke(new Func<DialogResult>(() => Show(text, caption, buttons)));
                }
                // The owner is never shown. Its TopMost flag keeps the box above other windows,
                // and the using block disposes it once the box closes.
                using (Form topmostForm = new Form { TopMost = true })
                {
                    return MessageBox.Show(topmostForm, text, caption, buttons);
                }
            }
        }

        // Source archives, their users (archive names without .tgz) and each user's target address.
        private ArrayList srcMboxFiles = new ArrayList();
        private List<string> MdaemonUsers = new List<string>();
        private List<string> c3a4a224b5a22eb499eff0cc5ffb3170a = new List<string>();
        private string strSourceDirectory = string.Empty;
        // Temp folder, scan running, archives counted, last node added.
        private string c2ee6a8668756a22a2545d6f8920dfa72 = string.Empty;
        private bool ccb075881e3131ee686ed8ca47520a88f;
        private int c73604d918f649cdee17f44e43081b0d0;
        private TreeNode cb5c34effd16fbf2d0580541ff4d79a92;
        // Edition: not activated, demo.
        private bool sendResults;
        private bool isStandAloneClient;
        private bool c7f67f48271a8c02818a1177245067ca5 = true;
        private bool c7ae86781fa08b9200409b1814f6fb4f4;
        private bool ca1a918a35353e468f854c238c60fa103;
        private string cca8e4a9bb007baef98e2157ea3991c2d = string.Empty;
        private string licenseStatusText = string.Empty;
        // Report folder and its log writer.
        private string c7f151073081b97f28c19ca3fbea8b70e = string.Empty;
        private StreamWriter c844bd6643d1860fabaad2a561fad650d;
        private string ReportFolder => c7f151073081b97f28c19ca3fbea8b70e + Path.DirectorySeparatorChar;
        private string messageBoxCaption = string.Empty;
        private string LanletraProductNamStr = string.Empty;
        // Run state.
        private int selectedTargetIndex;
        private string selectedMailBoxConvertTo = string.Empty;
        private bool test;
        private bool isConverting;
        private Thread workerThread;
        private string currentItemPath = string.Empty;
        private int processedCount;
        private List<string> processedFolders = new List<string>();
        private List<string> failedItems = new List<string>();
        private string c9f7fc311ff513c001650790dd07459b9 = string.Empty;
        private SautinSoft.UseOffice useOffice;
        // IMAP server, port, user and password.
        private string c7a513a2177cb5046ccae04a415287452 = string.Empty;
        private int c44a181eba2117fe5c0d909225507b712;
        private string c5d266c6b816fbe400ce59b018d5c7059 = string.Empty;
        private string c2353709c0a4b44ed0fc56d5f07949571 = string.Empty;
        // Exchange: client, sign-in, mailbox, the file's folder, and the target accounts.
        private IEWSClient Client;
        private OAuthNetworkCredential credentials;
        private string EWSUrl = string.Empty;
        private string targetServerText = string.Empty;
        private ExchangeMailboxInfo mailboxInfo_to;
        private ExchangeFolderInfo cfba9c7dddb07fda2ac43b4ad794ad384;
        private string rootFolderName = string.Empty;
        private string ccdac5da3e00726ee400226ac25a45eaa = string.Empty;
        private string c0f6e790f71a71bcc18464665073bbfd1 = string.Empty;
        private string cd3291617b3b6221ad62a372f0fb40264 = string.Empty;
        private Contact[] targetContacts = new Contact[0];
        private List<string> targetAccounts = new List<string>();

        /// <summary>Reads the activation state. Nothing in this project activates it.</summary>
        private void c2e8513f2deaee00518d2f4baa3a77dde()
        {
            sendResults = false;
            c7f67f48271a8c02818a1177245067ca5 = true;
        }

        /// <summary>Shows the activation state.</summary>
        private void c757cf21ed7bb624119f7ebb3186b553a()
        {
            labelAboutVersion.Text = licenseStatusText;
        }

        private void AppendNewLog(string text)
        {
            // Any failure to open or write the log is swallowed, so logging can never stop a
            // conversion.
            try
            {
                // The writer is opened lazily in append mode, so earlier runs' lines are kept.
                if (c844bd6643d1860fabaad2a561fad650d == null || c844bd6643d1860fabaad2a561fad650d.BaseStream == null)
                {
                    c844bd6643d1860fabaad2a561fad650d = new StreamWriter(ReportFolder + Strings.CQualelinZimbraConversionReport, true);
                }
                // The "s" format gives a sortable stamp such as yyyy-MM-ddTHH:mm:ss.
                c844bd6643d1860fabaad2a561fad650d.WriteLine(DateTime.Now.ToString("s") + " " + text);
                // Each line is flushed at once so the log survives an aborted run.
                c844bd6643d1860fabaad2a561fad650d.Flush();
            }
            catch
            {
            }
        }

        /// <summary>The record of a .meta entry (one line of JSON), or null when it cannot be read.</summary>
        private static Dictionary<string, object> ReadMetaRecord(string metaFile)
        {
            // The whole file must be one JSON object. A read error, bad JSON or a non-object all
            // give null.
            try
            {
                return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(File.ReadAllText(metaFile, Encoding.UTF8));
            }
            catch
            {
                return null;
            }
        }

        private static string MetaText(Dictionary<string, object> record, string key)
        {
            object value;
            // A missing key or null value gives "". Other values are turned into text, so a number
            // 5 becomes "5".
            return record.TryGetValue(key, out value) && value != null ? value.ToString() : string.Empty;
        }

        /// <summary>Reads a .meta entry: returns the item type and sets its path and name, or -1.</summary>
        private int c71a6010a62ce8181dbe9a2fccf700955(string metaFile, ref string path, ref string name)
        {
            Dictionary<string, object> record = ReadMetaRecord(metaFile);
            int type;
            // On -1 the path and name are left as the caller passed them.
            if (record == null || !int.TryParse(MetaText(record, "type"), out type))
                return -1;
            path = MetaText(record, "Path");
            name = MetaText(record, "name");
            if (name.Length == 0)
                name = MetaText(record, "subject");
            return type;
        }

        /// <summary>Adds the nodes of a folder path under the archive node, each once.</summary>
        private void cf7b233b65154afb94b484b16e34ae0f2(string path, TreeNode archiveNode, int itemType)
        {
            // A negative item type falls back to image 6.
            int image = itemType < 0 ? 6 : itemType;
            TreeNode node = archiveNode;
            // Empty parts are dropped, so "/Inbox//Sub" walks Inbox then Sub.
            foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Lookup is by node key, so reuse only works while nodes are keyed by their name.
                TreeNode child = node.Nodes[name];
                if (child == null)
                {
                    // Invoke runs the add on the tree's thread and returns only after it has run.
                    // That is why the new node can be read from the last-node field on the next
                    // line.
                    c38740e671a5a6814f468d515d1ee0700.Invoke(new MainWindow.Add(Add1), node, name, image, image);
                    child = cb5c34effd16fbf2d0580541ff4d79a92;
                }
                node = child;
            }
        }

        /// <summary>The view of a folder record: its metadata's vt, else the well-known folder's.</summary>
        private static int FolderView(Dictionary<string, object> record)
        {
            // Metadata containing "2:vti8e" gives 8. A number outside int range makes int.Parse
            // throw.
            Match match = Regex.Match(MetaText(record, "metadata"), "2:vti(-?[0-9]+)e");
            if (match.Success)
                return int.Parse(match.Groups[1].Value);
            // Without a vt in the metadata, only folder ids 10, 15, 7 and 13 map to their own
            // views. Every other id gives 5.
            switch (MetaText(record, "id"))
            {
                case "10": return 11;
                case "15": return 15;
                case "7":
                case "13": return 6;
                default: return 5;
            }
        }

        /// <summary>Decodes RTF escapes (\'hh and \uN) in a name; "" when it had none.</summary>
        private string RemoveRTFCharacters(ref string text)
        {
            // Callers read "" as "keep the original name".
            if (text.IndexOf('\\') == -1)
                return string.Empty;
            // Each \'hh is taken as a code point, so \'e9 gives U+00E9.
            string decoded = Regex.Replace(text, @"\\'([0-9a-fA-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            decoded = Regex.Replace(decoded, @"\\u(-?[0-9]+)\??", m => ((char)(ushort)short.Parse(m.Groups[1].Value)).ToString());
            // A result equal to the input counts as "nothing decoded".
            return decoded == text ? string.Empty : decoded;
        }

        private void GetFolderNamesFromRTF(ref string trash, ref string mail, ref string junk, ref string drafts, ref string sent, ref string calendar, ref string contacts)
        {
            // A name is replaced only when decoding produced something different and non-empty.
            Func<string, string> clean = name => RemoveRTFCharacters(ref name) is string decoded && decoded.Length > 0 ? decoded : name;
            trash = clean(trash);
            mail = clean(mail);
            junk = clean(junk);
            drafts = clean(drafts);
            sent = clean(sent);
            calendar = clean(calendar);
            contacts = clean(contacts);
        }
    }
}
