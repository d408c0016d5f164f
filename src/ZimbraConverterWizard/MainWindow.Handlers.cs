/*
 * Handles the wizard's events and drives a run from source choice to finish. Choosing a source
 * folder scans it on backgroundWorkerLoad, and checking tree nodes rebuilds srcMboxFiles and
 * MdaemonUsers from the checked .tgz nodes. Choosing a target sets selectedTargetIndex and which
 * path or credential fields show. buttonNext first reveals the settings panel, then tests the IMAP
 * or Exchange connection or checks the destination and calls Start; for Exchange, the report tab's
 * Next maps accounts and starts the run instead. RunConversion, the run's thread body, dispatches
 * on the target index, and the test flag set by the stop buttons asks a running conversion to end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Clients.Imap;
using FolderSelect;
using Microsoft.Identity.Client;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Target indexes 13, 14, 21, 22 and 23 write to an IMAP server.
        /// </summary>
        private bool IsImapTarget => new[] { 13, 14, 21, 22, 23 }.Contains(selectedTargetIndex);
        /// <summary>
        /// Target indexes 15 through 17 write to Exchange Web Services.
        /// </summary>
        private bool IsExchangeTarget => selectedTargetIndex >= 15 && selectedTargetIndex <= 17;

        private void MainWindow_Load(object sender, EventArgs e)
        {
            ApplyEmailLibraryLicense();
            messageBoxCaption = Application.ProductName;
            EWSUrl = ConfigurationManager.AppSettings["EWSUrl"] ?? string.Empty;
            // The per-process temp folder, e.g. "<temp>/<product>_1234", where ReadFolderStructure
            // writes each archive's Item.meta.
            c2ee6a8668756a22a2545d6f8920dfa72 = Path.Combine(Path.GetTempPath(), Application.ProductName + "_" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(c2ee6a8668756a22a2545d6f8920dfa72);
            // Reports go under the user's local application data folder, in the product's Reports
            // folder.
            c7f151073081b97f28c19ca3fbea8b70e = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.ProductName, "Reports");
            Directory.CreateDirectory(c7f151073081b97f28c19ca3fbea8b70e);
            c2e8513f2deaee00518d2f4baa3a77dde();
            c757cf21ed7bb624119f7ebb3186b553a();
            // The settings panel stays hidden until the first Next click.
            panelSourceSettings.Visible = false;
        }

        /// <summary>
        /// Mono stacks the child windows of a container against their order when it creates them, so
        /// the docked tree and panels hide the controls in front of them. Turning the children round
        /// once, when they are shown, restacks them as their order says.
        /// </summary>
        private static void RestackChildren(Control container)
        {
            // Tab pages are left in place, but their own children are still restacked by the
            // recursion below.
            if (!(container is TabControl))
            {
                // Each step brings the current last child to the front. [A,B,C] becomes [C,A,B],
                // then [B,C,A], then [A,B,C] again, so the order ends as it began but each window
                // has been raised once in that order.
                for (int i = 0; i < container.Controls.Count; i++)
                    container.Controls[container.Controls.Count - 1].BringToFront();
            }
            foreach (Control child in container.Controls)
                RestackChildren(child);
        }

        /// <summary>The thread body of a run: the conversion or migration of the chosen target.</summary>
        private void RunConversion()
        {
            // Indexes with no case, such as 9 to 11 and 18 to 20, run nothing and go straight to
            // hiding the progress box.
            switch (selectedTargetIndex)
            {
                case 1: ExportM365Type1(); break;
                case 2: ExportM365Type2(); break;
                case 3: ConvertSingleFileMHT(); break;
                case 4: ConvertSingleFile(); break;
                case 5: ExportM365Type3(); break;
                case 6: ExportM365Type4(); break;
                case 7: exportAsPDFTypeTNEF(); break;
                case 8: exportAsPDFTypeBase64(); break;
                case 12: ConvertSingleFileToFolder(); break;
                case 13:
                case 14:
                case 21:
                case 22:
                case 23: DoPlainMigrationToIMAP(); break;
                case 15: DoPlainMigrationToEWS_forimapsource(); break;
                case 16:
                case 17: DoPlainMigrationToEWS(); break;
            }
            // This runs on the worker thread, so the progress box and controls are reset through
            // Invoke on the UI thread.
            base.Invoke(new MethodInvoker(() => ShowProgress(false)));
            base.Invoke(new ResetControlsCallback(ResetControls));
        }

        private void ShowProgress(bool visible)
        {
            groupBoxProgress.Visible = visible;
            buttonProgressAction.Visible = visible;
            groupBoxProgress.BringToFront();
        }

        private void Start()
        {
            // The stop flag and count are cleared before each run, so an earlier stop does not end
            // the new one at once.
            test = false;
            processedCount = 0;
            ShowProgress(true);
            StartConversion();
        }

        private void buttonTreeAction1_Click(object sender, EventArgs e)
        {
            // A new folder is not taken while a scan is still running.
            if (backgroundWorkerLoad.IsBusy || folderBrowserDialog.ShowDialog(new WindowWrapper(Handle)) != DialogResult.OK)
                return;
            strSourceDirectory = folderBrowserDialog.SelectedPath;
            textBoxSelectedPath.Text = strSourceDirectory;
            treeViewFolders.Nodes.Clear();
            // Archives picked from the previous folder are cleared along with the tree.
            srcMboxFiles.Clear();
            MdaemonUsers.Clear();
            c73604d918f649cdee17f44e43081b0d0 = 0;
            progressBarLoading.Visible = true;
            labelProgress.Visible = true;
            backgroundWorkerLoad.RunWorkerAsync(strSourceDirectory);
        }

        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // This flag is true only while the scan runs.
            ccb075881e3131ee686ed8ca47520a88f = true;
            ScanArchiveFolder((string)e.Argument, null);
            ccb075881e3131ee686ed8ca47520a88f = false;
            // DoWork runs off the UI thread, so the loading bar is hidden through Invoke.
            base.Invoke(new MethodInvoker(() =>
            {
                progressBarLoading.Visible = false;
                labelProgress.Visible = false;
            }));
        }

        private void treeViewFolders_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting a child's Checked raises this handler for that child too, so the check
            // spreads down the whole subtree, and the lists below are rebuilt on every raise.
            foreach (TreeNode child in e.Node.Nodes)
                child.Checked = e.Node.Checked;
            srcMboxFiles.Clear();
            MdaemonUsers.Clear();
            foreach (TreeNode node in AllNodes(treeViewFolders.Nodes))
            {
                // Each checked .tgz node gives a path under the source folder, built from its
                // FullPath with the tree separator turned into a directory separator, and a user
                // name without ".tgz", e.g. "user1.tgz" gives "user1".
                if (node.Checked && node.Text.EndsWith(".tgz", StringComparison.OrdinalIgnoreCase))
                {
                    srcMboxFiles.Add(Path.Combine(strSourceDirectory, node.FullPath.Replace(treeViewFolders.PathSeparator, Path.DirectorySeparatorChar.ToString())));
                    MdaemonUsers.Add(node.Text.Substring(0, node.Text.Length - 4));
                }
            }
            labelCount.Text = srcMboxFiles.Count.ToString();
        }

        /// <summary>
        /// Yields every node depth-first, each parent before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        private void comboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedTargetIndex = comboBoxSource.SelectedIndex;
            selectedMailBoxConvertTo = comboBoxSource.Text;
            // ResetControls runs on every target change, before the fields for the new target are
            // shown.
            ResetControls();
            bool server = IsImapTarget || IsExchangeTarget;
            labelPath.Visible = textBoxPath.Visible = buttonBrowse.Visible = !server;
            labelUser.Visible = textBoxUser.Visible = server;
            // Target 16 signs in by token, so it shows no password field.
            labelPassword.Visible = textBoxPassword.Visible = server && selectedTargetIndex != 16;
            labelOption1.Visible = textBoxOption1.Visible = labelOption2.Visible = textBoxOption2.Visible = IsImapTarget;
            checkBoxExtraOption.Visible = IsExchangeTarget;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog(new WindowWrapper(Handle)) == DialogResult.OK)
                textBoxPath.Text = folderBrowserDialog.SelectedPath;
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // While a run is going, the same button acts as Stop and only sets the flag.
            if (workerThread != null)
            {
                test = true;
                return;
            }
            if (srcMboxFiles.Count == 0)
            {
                TopMostMessageBox.Show(Strings.SelectSource, messageBoxCaption);
                return;
            }
            // The first click with archives checked only reveals the settings panel.
            if (!panelSourceSettings.Visible)
            {
                panelSourceSettings.Visible = true;
                RestackChildren(panelSourceSettings);
                return;
            }
            if (IsImapTarget || IsExchangeTarget)
            {
                groupBoxProgress.Visible = true;
                groupBoxProgress.BringToFront();
            }
            if (IsImapTarget)
            {
                UpdateConnectionStatus(0);
                try
                {
                    int port;
                    c7a513a2177cb5046ccae04a415287452 = textBoxOption1.Text.Trim();
                    // A port that is not a number falls back to 143.
                    c44a181eba2117fe5c0d909225507b712 = int.TryParse(textBoxOption2.Text.Trim(), out port) ? port : 143;
                    c5d266c6b816fbe400ce59b018d5c7059 = textBoxUser.Text.Trim();
                    c2353709c0a4b44ed0fc56d5f07949571 = textBoxPassword.Text;
                    // A client is built and disposed at once as a check, and any exception marks
                    // the connection as failed and stops here.
                    new ImapClient(c7a513a2177cb5046ccae04a415287452, c44a181eba2117fe5c0d909225507b712, c5d266c6b816fbe400ce59b018d5c7059, c2353709c0a4b44ed0fc56d5f07949571).Dispose();
                    UpdateConnectionStatus(1);
                }
                catch
                {
                    UpdateConnectionStatus(-1);
                    return;
                }
                Start();
            }
            else if (IsExchangeTarget)
            {
                UpdateConnectionStatus(0);
                try
                {
                    // Target 16 gets an interactive token for the entered user. .Result waits for
                    // the sign-in on the UI thread.
                    if (selectedTargetIndex == 16)
                    {
                        AuthenticationResult result = PublicClientApp.AcquireTokenInteractive(new[] { "https://outlook.office.com/EWS.AccessAsUser.All" }, textBoxUser.Text.Trim()).ExecuteAsync().Result;
                        credentials = new OAuthNetworkCredential(result.AccessToken);
                        Client = EWSClient.GetEWSClient(EWSUrl, credentials);
                    }
                    else
                    {
                        Client = EWSClient.GetEWSClient(EWSUrl, textBoxUser.Text.Trim(), textBoxPassword.Text);
                    }
                    // On success, the target's mailboxes are listed for the report tab's account
                    // mapping, and the run is started from buttonReportNext_Click, not here.
                    mailboxInfo_to = Client.GetMailboxInfo(textBoxUser.Text.Trim());
                    UpdateConnectionStatus(1);
                    OnTargetAccountsLoaded(0);
                    targetContacts = Client.ListMailboxes();
                    OnTargetAccountsLoaded(1);
                }
                catch
                {
                    UpdateConnectionStatus(-1);
                }
            }
            else if (textBoxPath.Text.Trim().Length == 0)
            {
                TopMostMessageBox.Show(Strings.SelectDestination, messageBoxCaption);
            }
            else
            {
                Start();
            }
        }

        private void buttonProgressAction_Click(object sender, EventArgs e)
        {
            test = true;
        }

        private void dataGridViewReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the button column opens the menu, and the clicked row is kept in the menu's
            // Tag.
            if (e.RowIndex < 0 || e.ColumnIndex != 2)
                return;
            contextMenuGrid.Tag = e.RowIndex;
            contextMenuGrid.Show(Cursor.Position);
        }

        private void buttonReportNext_Click(object sender, EventArgs e)
        {
            c3a4a224b5a22eb499eff0cc5ffb3170a.Clear();
            foreach (DataGridViewRow row in dataGridViewReport.Rows)
            {
                string account = Convert.ToString(row.Cells[1].Value);
                // Of all target addresses found inside the row's account text (ignoring case), the
                // longest wins, so an address that contains a shorter match is chosen over it. An
                // empty account or no match gives an empty entry, keeping one entry per row, in
                // row order.
                string address = targetContacts.SelectMany(c => c.EmailAddresses).Select(a => a.Address)
                    .Where(a => account.Length > 0 && account.IndexOf(a, StringComparison.OrdinalIgnoreCase) >= 0)
                    .OrderByDescending(a => a.Length).FirstOrDefault();
                c3a4a224b5a22eb499eff0cc5ffb3170a.Add(address ?? string.Empty);
            }
            tabControlMain.SelectedTab = tabPageMigrate;
            Start();
        }

        private void checkBoxEnableFilters_CheckedChanged(object sender, EventArgs e)
        {
            panelFilters.Visible = checkBoxEnableFilters.Checked;
            RestackChildren(panelFilters);
        }

        private void buttonApplyFilters_Click(object sender, EventArgs e)
        {
            tabControlMain.SelectedTab = tabPageMigrate;
        }

        private void buttonResetFilters_Click(object sender, EventArgs e)
        {
            // Only direct children of the panel are reset, and date pickers keep their values.
            foreach (Control control in panelFilters.Controls)
            {
                if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is TextBox)
                    control.Text = string.Empty;
            }
        }

        private void buttonFilterAdd_Click(object sender, EventArgs e)
        {
            // Adds the selected node's text as one line of the folder list that PassesFilters
            // drops.
            if (treeViewFolders.SelectedNode != null)
                textBoxFilterList.AppendText(treeViewFolders.SelectedNode.Text + Environment.NewLine);
        }

        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab's controls are restacked whenever it is shown.
            RestackChildren(tabControlMain.SelectedTab);
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            ShowProgress(false);
            panelSourceSettings.Visible = false;
        }

        private void buttonReportBack_Click(object sender, EventArgs e)
        {
            tabControlMain.SelectedTab = tabPageMigrate;
        }

        private void labelHelpLink_Click(object sender, EventArgs e)
        {
            // The report is opened in Notepad only when it exists.
            string log = ReportFolder + Strings.CQualelinZimbraConversionReport;
            if (File.Exists(log))
                Process.Start("notepad.exe", log);
        }

        private void StartLink(LinkLabel link, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link's data is used if set, else the label's text, and any failure to open
                // it is ignored.
                Process.Start(Convert.ToString(e.Link.LinkData ?? link.Text));
            }
            catch
            {
            }
        }

        private void linkLabelAbout1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { StartLink(linkLabelAbout1, e); }
        private void linkLabelAbout2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { StartLink(linkLabelAbout2, e); }
        private void linkLabelAbout3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { StartLink(linkLabelAbout3, e); }

        /// <summary>The wizard's choices that the settings file keeps, by name; the target first, since choosing it clears the destination.</summary>
        private Dictionary<string, Control> SettingsControls()
        {
            Control[] controls =
            {
                comboBoxSource, textBoxPath, comboBoxSaveType, comboBoxSubOption, checkBoxFirstOption, checkBoxSecondOption, checkBoxExtraOption,
                checkBoxSaveOption, radioButtonOption1, radioButtonOption2, radioButtonOption3, checkBoxEnableFilters, checkBoxFilterOption1,
                checkBoxFilterOption2, checkBoxFilterOption3, checkBoxFilterDate, dateTimePickerFrom, dateTimePickerTo, checkBoxFilterField1,
                textBoxFilterField1, checkBoxFilterField2, textBoxFilterField2, checkBoxFilterField3, textBoxFilterField3, checkBoxFilterInclude,
                textBoxFilterInclude, checkBoxFilterExclude, textBoxFilterExclude, checkBoxFilterList, textBoxFilterList
            };
            // Each control is keyed by the first non-public instance field that holds it. Because
            // several fields hold the same control, the key is whichever of them GetFields lists
            // first, and saving and loading use the same lookup.
            return controls.ToDictionary(c => GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.GetValue(this) == c).Name);
        }

        /// <summary>Saves the wizard's choices to a file of name=value lines, or loads them from one.</summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            // Yes saves, No loads, and Cancel does nothing.
            DialogResult choice = TopMostMessageBox.Show(Strings.SaveOrLoadSettings, messageBoxCaption, MessageBoxButtons.YesNoCancel);
            if (choice == DialogResult.Yes && saveFileDialogSettings.ShowDialog(this) == DialogResult.OK)
            {
                // Combo boxes store their index, check and radio boxes True or False, pickers a
                // sortable date, and text its lines joined by a literal "\n", e.g. lines "Inbox"
                // and "Sent" become "Inbox\nSent".
                File.WriteAllLines(saveFileDialogSettings.FileName, SettingsControls().Select(p => p.Key + "=" + (
                    p.Value is ComboBox ? ((ComboBox)p.Value).SelectedIndex.ToString()
                    : p.Value is CheckBox ? ((CheckBox)p.Value).Checked.ToString()
                    : p.Value is RadioButton ? ((RadioButton)p.Value).Checked.ToString()
                    : p.Value is DateTimePicker ? ((DateTimePicker)p.Value).Value.ToString("s")
                    : p.Value.Text.Replace(Environment.NewLine, "\\n"))));
            }
            else if (choice == DialogResult.No && openFileDialogSettings.ShowDialog(this) == DialogResult.OK)
            {
                Dictionary<string, Control> controls = SettingsControls();
                foreach (string line in File.ReadAllLines(openFileDialogSettings.FileName))
                {
                    // Lines are split at the first '=', so values may hold '='. Lines without '='
                    // or with an unknown name are skipped.
                    int equals = line.IndexOf('=');
                    Control control;
                    if (equals == -1 || !controls.TryGetValue(line.Substring(0, equals), out control))
                        continue;
                    string value = line.Substring(equals + 1);
                    // Values are read in file order with int.Parse, bool.Parse and DateTime.Parse,
                    // which throw on text they cannot read.
                    if (control is ComboBox)
                        ((ComboBox)control).SelectedIndex = int.Parse(value);
                    else if (control is CheckBox)
                        ((CheckBox)control).Checked = bool.Parse(value);
                    else if (control is RadioButton)
                        ((RadioButton)control).Checked = bool.Parse(value);
                    else if (control is DateTimePicker)
                        ((DateTimePicker)control).Value = DateTime.Parse(value, CultureInfo.InvariantCulture);
                    else
                        control.Text = value.Replace("\\n", Environment.NewLine);
                }
            }
        }

        // Controls that nothing in this flow gives a job.
        private void buttonTreeAction2_Click(object sender, EventArgs e) { }
        private void buttonHelp_Click(object sender, EventArgs e) { }
        private void buttonInfo_Click(object sender, EventArgs e) { }
        private void backgroundWorkerMigrate_DoWork(object sender, DoWorkEventArgs e) { }
        private void radioButtonOption1_CheckedChanged(object sender, EventArgs e) { }
        private void radioButtonOption2_CheckedChanged(object sender, EventArgs e) { }
        private void radioButtonOption3_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxFirstOption_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxSecondOption_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxAdvanced_CheckedChanged(object sender, EventArgs e) { }
        private void comboBoxSubOption_SelectedIndexChanged(object sender, EventArgs e) { }
        private void comboBoxAlternateSource_SelectedIndexChanged(object sender, EventArgs e) { }
        private void contextMenuGrid_Opening(object sender, CancelEventArgs e) { }
        private void richTextBoxInfo_TextChanged(object sender, EventArgs e) { }
        private void MainWindow_Activated(object sender, EventArgs e) { }
        private void MainWindow_ResizeBegin(object sender, EventArgs e) { }
        private void MainWindow_ResizeEnd(object sender, EventArgs e) { }
        private void MainWindow_SizeChanged(object sender, EventArgs e) { }
        private void panelMigration_Paint(object sender, PaintEventArgs e) { }
        private void panelHeader_Paint(object sender, PaintEventArgs e) { }
        private void panelLegend_Paint(object sender, PaintEventArgs e) { }
        private void panelLegendBlue_Paint(object sender, PaintEventArgs e) { }
        private void panelLegendDivider_Paint(object sender, PaintEventArgs e) { }
        private void panelLegendGray_Paint(object sender, PaintEventArgs e) { }
        private void panelLegendRed_Paint(object sender, PaintEventArgs e) { }
        private void tabPageMigrate_Click(object sender, EventArgs e) { }
        private void tabPageAbout_Click(object sender, EventArgs e) { }
        private void labelInstruction_Click(object sender, EventArgs e) { }
        private void labelMessage_Click(object sender, EventArgs e) { }
        private void labelLegendBlue_Click(object sender, EventArgs e) { }
        private void labelLegendGray_Click(object sender, EventArgs e) { }
        private void labelLegendRed_Click(object sender, EventArgs e) { }
        private void labelLegendTitle_Click(object sender, EventArgs e) { }
        private void labelAboutVersion_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem4_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem6_Click(object sender, EventArgs e) { }
        private void toolStripSeparator1_Click(object sender, EventArgs e) { }
        private void toolStripSeparator2_Click(object sender, EventArgs e) { }
        private void toolStripSeparator3_Click(object sender, EventArgs e) { }
    }
}
