/*
 * Migrates a list of source mail files, held in srcMboxFiles, into either an Exchange Web Services
 * mailbox or an IMAP server, one file at a time. Each method works out a destination folder for
 * the current file, prepares that folder, and then hands the file to ReadFolderStructure with the
 * matching ProcessType. The EWS methods set the shared field cfba9c7dddb07fda2ac43b4ad794ad384
 * before each call, while the IMAP method passes the folder name and a fresh ImapClient as
 * arguments. The test flag is read at the top of every iteration, so a pause stops the loop before
 * the next file starts. Once the loop ends, all three methods share the same closing steps: they
 * dispose c844bd6643d1860fabaad2a561fad650d, write completion log lines, reset the controls, show
 * summary boxes and open the migration report if it exists.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Clients.Imap;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends every source file to EWS through the shared Client. When
        /// c301dfae4e0de8c4b8a9e83ac4f4c9ef1 is checked, each file is routed to the mailbox of the
        /// user whose name matches the file's first subdirectory, reached by impersonation.
        /// Otherwise all files go to the mailbox already held in mailboxInfo_to. A file that cannot
        /// be routed is skipped. Any other failure shows its message and ends the run without the
        /// summary.
        /// </summary>
        private void DoPlainMigrationToEWS()
        {
            try
            {
                // This is measured once, before the loop. The inner scan at line 134 uses it to
                // search for the first path separator after the source directory prefix in every source
                // path.
                int iSourceDirLen = strSourceDirectory.Length;
                bool bNeedIntermediateFolder = true;
                // Holds the last impersonated mailbox, so the two routing log lines are written
                // only when the target user changes between consecutive files. For example, three
                // files in a row for the same user produce one pair of lines.
                string strLastProcessedUser = string.Empty;
                string strLastProcessedFolder = string.Empty;

                // The index walks srcMboxFiles in its stored order. Files of one user produce a
                // single log pair only when they sit next to each other in that order.
                for (int i = 0; i < srcMboxFiles.Count; i++)
                {
                    try
                    {

                        // The pause flag is read before any work on the file, so a pause leaves
                        // the current file and every later file untouched.
                        if (test)
                        {
                            break;
                        }

                        string strSuggestedDestFolder = string.Empty;
                        // If the path holds no path separator, strSuggestedDestFolder stays empty. The
                        // destination then becomes the entered folder followed by a lone
                        // backslash.
                        int pos11111 = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (pos11111 != -1)
                        {
                            // Keeps the name after the last separator, for example "Inbox.eml"
                            // from "C:\src\alice\Inbox.eml". That full name is stored in
                            // ccdac5da3e00726ee400226ac25a45eaa.
                            strSuggestedDestFolder = srcMboxFiles[i].ToString().Substring(pos11111 + 1);
                            ccdac5da3e00726ee400226ac25a45eaa = strSuggestedDestFolder;
                            // Drops the last four characters, so "Inbox.eml" becomes "Inbox". A
                            // name shorter than four characters throws here, which lands in the
                            // per-file catch and ends the whole run.
                            strSuggestedDestFolder = strSuggestedDestFolder.Substring(0, strSuggestedDestFolder.Length - 4);
                        }
                        // With "Archive" entered and the file "Inbox.eml", this gives
                        // "Archive\Inbox".
                        string strDestFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.ToString() + "\\" + strSuggestedDestFolder;
                        // The path is stored before any branch runs, so the field holds this
                        // file's destination even when the file is later skipped.
                        c0f6e790f71a71bcc18464665073bbfd1 = strDestFolder;
                        // When the per-user option is off, every file goes into the one mailbox
                        // held in mailboxInfo_to. The other option box picks
                        // between the mailbox root and a subfolder created under the root.
                        if (c301dfae4e0de8c4b8a9e83ac4f4c9ef1.Checked == false)
                        {
                            if (c1db24ad40611b25f6645ed17bc991b9f.Checked == true)
                            {
                                // Root mode makes a server call on every iteration. Every file
                                // then targets the mailbox root, and no subfolder is made.
                                cfba9c7dddb07fda2ac43b4ad794ad384 = Client.GetFolderInfo(mailboxInfo_to.RootUri);
                            }
                            else
                            { cfba9c7dddb07fda2ac43b4ad794ad384 = Client.CreateFolder(mailboxInfo_to.RootUri, strDestFolder); }
                        }
                        else
                        {
                            if (c301dfae4e0de8c4b8a9e83ac4f4c9ef1.Checked == true)
                            {
                                // In per-user mode, any exception in this block skips only the
                                // current file by moving on to the next index. The run itself does
                                // not stop.
                                try
                                {
                                    string strDestinationMailboxName = string.Empty;
                                    string strSourceFileName = srcMboxFiles[i].ToString();
                                    // Takes the first path component below the source directory.
                                    // With strSourceDirectory "C:\src", the path
                                    // "C:\src\alice\Inbox.eml" gives "alice". A file lying
                                    // directly in the source directory keeps its whole name,
                                    // extension included. A path shorter than the prefix throws,
                                    // and the file is skipped.
                                    strSourceFileName = strSourceFileName.Substring(strSourceDirectory.Length + 1);
                                    int nPos = strSourceFileName.IndexOf(Path.DirectorySeparatorChar);
                                    if (nPos != -1)
                                    {
                                        strSourceFileName = strSourceFileName.Substring(0, nPos);
                                    }
                                    // Picks the first entry in MdaemonUsers that matches the
                                    // folder name from its start, in either direction and ignoring
                                    // case. For example, "alice" matches "Alice.Smith", because
                                    // the user name starts with the folder name. An empty entry
                                    // matches any folder name.
                                    for (int j = 0; j < MdaemonUsers.Count; j++)
                                    {
                                        try
                                        {
                                            // When the first test fails and the user name is
                                            // shorter than the folder name, the second IndexOf is
                                            // given a count past the end of the user name and
                                            // throws. The empty catch then moves on to the next
                                            // entry.
                                            if (strSourceFileName.IndexOf(MdaemonUsers[j], 0, strSourceFileName.Length, StringComparison.OrdinalIgnoreCase) == 0 || MdaemonUsers[j].IndexOf(strSourceFileName, 0, strSourceFileName.Length, StringComparison.OrdinalIgnoreCase) == 0)
                                            {
                                                // c3a4a224b5a22eb499eff0cc5ffb3170a is read at the
                                                // same index as MdaemonUsers. If it holds fewer
                                                // entries, the lookup throws, and the search goes on
                                                // with the next user.
                                                strDestinationMailboxName = c3a4a224b5a22eb499eff0cc5ffb3170a[j];
                                                break;
                                            }
                                        }
                                        catch { }
                                    }
                                    // A folder name that matches no user gives an empty mailbox
                                    // name, and the file is skipped.
                                    if (strDestinationMailboxName != "")
                                    {
                                        try
                                        {
                                            try
                                            {
                                                // If impersonation fails, the file is skipped rather
                                                // than migrated under the current identity.
                                                Client.ImpersonateUser(ItemChoice.SmtpAddress, strDestinationMailboxName);
                                                cd3291617b3b6221ad62a372f0fb40264 = strDestinationMailboxName;
                                            }
                                            catch (Exception e000)
                                            {
                                                continue;
                                            }

                                            // Replaces mailboxInfo_to, so the folder calls below
                                            // use the impersonated user's root. The replacement
                                            // stays in place for any later file.
                                            ExchangeMailboxInfo info2 = Client.GetMailboxInfo(strDestinationMailboxName);
                                            mailboxInfo_to = info2;
                                            string strSetForAppendingLog = strDestinationMailboxName;
                                            // Compares against the previous file's mailbox, not
                                            // the folder name. Two folders that match the same
                                            // user therefore log only once.
                                            if (strSetForAppendingLog != strLastProcessedUser)
                                            {
                                                if (strSetForAppendingLog.Length > 0)
                                                {
                                                    try
                                                    {
                                                        string strLog = string.Empty;
                                                        strLog = LanletraProductNamStr + "Current target mailbox:" + strSourceFileName;
                                                        AppendNewLog(strLog);
                                                        strLog = LanletraProductNamStr + "Impersonated user mailbox:" + strSetForAppendingLog;
                                                        AppendNewLog(strLog);
                                                    }
                                                    catch { };
                                                }
                                                strLastProcessedFolder = strSourceFileName;
                                                strLastProcessedUser = strSetForAppendingLog;
                                            }
                                        }
                                        catch (Exception e001)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    // Root mode sends the file into the user's mailbox root. The
                                    // other mode reuses or creates the per-file folder under that
                                    // root.
                                    if (c1db24ad40611b25f6645ed17bc991b9f.Checked == true)
                                    {
                                        string pstrFirstPart11 = string.Empty;
                                        string pstrUserName = string.Empty;
                                        int kpos1 = 0;
                                        try
                                        {
                                            // Checks whether every source path begins with the
                                            // same first component as the first file. The check
                                            // runs across the whole list on each file. For
                                            // example, with iSourceDirLen 6, the path
                                            // "C:\src\alice\x.eml" gives "alice\x.eml". The scan
                                            // stops at the first path that does not start with
                                            // that name. Any exception is swallowed, and the root
                                            // lookup still runs.
                                            for (kpos1 = 0; kpos1 < srcMboxFiles.Count; kpos1++)
                                            {
                                                pos11111 = srcMboxFiles[kpos1].ToString().IndexOf(Path.DirectorySeparatorChar, iSourceDirLen);
                                                if (pos11111 != -1)
                                                {
                                                    pstrFirstPart11 = srcMboxFiles[kpos1].ToString().Substring(pos11111 + 1);
                                                    if (kpos1 > 0)
                                                    {
                                                        if (pstrFirstPart11.IndexOf(pstrUserName, 0) != 0)
                                                        {
                                                            bNeedIntermediateFolder = false;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pstrUserName = pstrFirstPart11;
                                                        // Cuts the first file's remainder at "._Sync_" when
                                                        // that marker is present. For example,
                                                        // "bob._Sync_1\x.eml" becomes "bob", and later paths
                                                        // are compared against "bob".
                                                        pos11111 = pstrUserName.IndexOf("._Sync_", 0);
                                                        if (pos11111 != -1)
                                                        {
                                                            pstrUserName = pstrUserName.Substring(0, pos11111);
                                                        }
                                                    }

                                                }

                                            }
                                        }
                                        catch { }
                                        // The root is looked up from the freshly replaced
                                        // mailboxInfo_to, so it belongs to the impersonated user.
                                        cfba9c7dddb07fda2ac43b4ad794ad384 = Client.GetFolderInfo(mailboxInfo_to.RootUri);
                                    }
                                    else
                                    {
                                        // Reuses the folder when FolderExists returns it through
                                        // the out argument. The folder is created only when that
                                        // argument comes back null, so running the same file again
                                        // does not make a second folder.
                                        bool retract = Client.FolderExists(mailboxInfo_to.RootUri, strDestFolder, out cfba9c7dddb07fda2ac43b4ad794ad384);
                                        if (cfba9c7dddb07fda2ac43b4ad794ad384 == null)
                                            cfba9c7dddb07fda2ac43b4ad794ad384 = Client.CreateFolder(mailboxInfo_to.RootUri, strDestFolder);
                                    }
                                }
                                catch (Exception eee)
                                {
                                    continue;
                                }
                            }
                        }


                        // Runs for every file not skipped above. A file whose folder step failed
                        // is skipped, so it never goes into the previous file's folder.
                        ReadFolderStructure(ProcessType.ProcEWS, null, "", srcMboxFiles[i].ToString(), "", null);

                    }
                    catch (Exception ew1)
                    {
                        // Only exceptions outside the per-user try reach this catch, such as a
                        // failing folder call in single-mailbox mode or an error from
                        // ReadFolderStructure. The run stops here, with no summary and no report.
                        DialogResult r = System.Windows.Forms.MessageBox.Show(ew1.Message);
                        ResetControls();
                        return;
                    }
                }

                // Runs once, after the loop ends normally or by pause. Early returns from the
                // catches skip it.
                if (c844bd6643d1860fabaad2a561fad650d != null)
                    c844bd6643d1860fabaad2a561fad650d.Dispose();

                String strInfoMsg;

                // Because the loop breaks on test, this flag alone decides between the paused and
                // completed wording.
                if (test)
                    strInfoMsg = "Migration not completed. Resume option selected.";
                else
                    strInfoMsg = "All mail, appointments and contacts successfully migrated to ";

                String destFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
                // In root mode no folder name was used, so the message ends with a bare backslash.
                if (c1db24ad40611b25f6645ed17bc991b9f.Checked == true)
                    destFolder = string.Empty;
                // With "Archive" entered, the completed message ends in "migrated to \Archive".
                strInfoMsg = strInfoMsg + @"\" + destFolder;
                try
                {
                    // The completion line is written for both paused and finished runs. A failure
                    // while logging is ignored, so the dialogs still appear.
                    string strLog = "106#Complete:" + destFolder;
                    AppendNewLog(strLog);
                    if (test == false)
                    {
                        strLog = LanletraProductNamStr + "Migration worklflow completed for Zimbra eml file to EWS";
                        AppendNewLog(strLog);
                    }
                    else
                    {
                        strLog = LanletraProductNamStr + "Migration worklflow paused for Zimbra eml file to EWS";
                        AppendNewLog(strLog);
                    }

                }
                catch { }
                // The controls are reset before the modal box, so the form is back in its idle
                // state while the summary is shown.
                ResetControls();
                DialogResult rs = TopMostMessageBox.Show(strInfoMsg, messageBoxCaption);
                // The extra notice appears only when sendResults is set. isStandAloneClient
                // decides which log file it names.
                if (sendResults == true)
                {
                    if (isStandAloneClient == true)
                        strInfoMsg = "All alerts and errors are appended in migration log file created.";
                    else
                        strInfoMsg = "All alerts and errors are appended in update log file created.";
                    rs = TopMostMessageBox.Show(strInfoMsg, messageBoxCaption);
                }

                // The report path is built from c7f151073081b97f28c19ca3fbea8b70e. Notepad is
                // started only when the file exists, and the returned process is not awaited.
                string szShellPath = c7f151073081b97f28c19ca3fbea8b70e + "\\Migration Report.log";
                if (File.Exists(szShellPath))
                {
                    Process P1 = Process.Start("notepad.exe", szShellPath);
                }
            }
            catch (Exception er1)
            {
                DialogResult r = System.Windows.Forms.MessageBox.Show(er1.Message);
                ResetControls();
                return;
            }
        }

        /// <summary>
        /// Follows the same routing, folder preparation and summary steps as DoPlainMigrationToEWS,
        /// for files handled as ProcessType.ProcEWSImap. After a successful impersonation it does
        /// not record the mailbox name in cd3291617b3b6221ad62a372f0fb40264.
        /// </summary>
        private void DoPlainMigrationToEWS_forimapsource()
        {
            try
            {
                int iSourceDirLen = strSourceDirectory.Length;
                bool bNeedIntermediateFolder = true;
                string strLastProcessedUser = string.Empty;
                string strLastProcessedFolder = string.Empty;

                for (int i = 0; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // A pause is checked before any folder work, as in the plain EWS path.
                        if (test)
                        {
                            break;
                        }

                        string strSuggestedDestFolder = string.Empty;
                        int pos11111 = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (pos11111 != -1)
                        {
                            strSuggestedDestFolder = srcMboxFiles[i].ToString().Substring(pos11111 + 1);
                            ccdac5da3e00726ee400226ac25a45eaa = strSuggestedDestFolder;
                            // Strips four characters from the file name, for example "Sent.eml" to
                            // "Sent". A shorter name throws, which ends the whole run through the
                            // per-file catch.
                            strSuggestedDestFolder = strSuggestedDestFolder.Substring(0, strSuggestedDestFolder.Length - 4);
                        }
                        string strDestFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.ToString() + "\\" + strSuggestedDestFolder;
                        c0f6e790f71a71bcc18464665073bbfd1 = strDestFolder;
                        if (c301dfae4e0de8c4b8a9e83ac4f4c9ef1.Checked == false)
                        {
                            if (c1db24ad40611b25f6645ed17bc991b9f.Checked == true)
                            {
                                cfba9c7dddb07fda2ac43b4ad794ad384 = Client.GetFolderInfo(mailboxInfo_to.RootUri);
                            }
                            else
                            { cfba9c7dddb07fda2ac43b4ad794ad384 = Client.CreateFolder(mailboxInfo_to.RootUri, strDestFolder); }
                        }
                        else
                        {
                            if (c301dfae4e0de8c4b8a9e83ac4f4c9ef1.Checked == true)
                            {
                                try
                                {
                                    string strDestinationMailboxName = string.Empty;
                                    ExchangeMailboxInfo info2;
                                    string strSourceFileName = srcMboxFiles[i].ToString();
                                    // With source directory "C:\src" and the file
                                    // "C:\src\bob\Sent.eml", this yields "bob", the name matched
                                    // against MdaemonUsers below.
                                    strSourceFileName = strSourceFileName.Substring(strSourceDirectory.Length + 1);
                                    int nPos = strSourceFileName.IndexOf(Path.DirectorySeparatorChar);
                                    if (nPos != -1)
                                    {
                                        strSourceFileName = strSourceFileName.Substring(0, nPos);
                                    }
                                    for (int j = 0; j < MdaemonUsers.Count; j++)
                                    {
                                        try
                                        {
                                            // The first match wins. A second IndexOf that runs
                                            // past the end of a short user name throws, and the
                                            // empty catch moves on to the next user.
                                            if (strSourceFileName.IndexOf(MdaemonUsers[j], 0, strSourceFileName.Length, StringComparison.OrdinalIgnoreCase) == 0 || MdaemonUsers[j].IndexOf(strSourceFileName, 0, strSourceFileName.Length, StringComparison.OrdinalIgnoreCase) == 0)
                                            {
                                                strDestinationMailboxName = c3a4a224b5a22eb499eff0cc5ffb3170a[j];
                                                break;
                                            }
                                        }
                                        catch { }
                                    }
                                    // If no user matched, or the matched list entry was empty, the
                                    // file is skipped.
                                    if (strDestinationMailboxName != "")
                                    {
                                        try
                                        {
                                            try
                                            {
                                                // A failed impersonation skips the file instead of
                                                // migrating it under the current identity.
                                                Client.ImpersonateUser(ItemChoice.SmtpAddress, strDestinationMailboxName);
                                            }
                                            catch (Exception e000)
                                            {
                                                continue;
                                            }
                                            info2 = Client.GetMailboxInfo(strDestinationMailboxName);
                                            // Later folder calls, and any later file in
                                            // single-mailbox mode, use this replaced mailbox.
                                            mailboxInfo_to = info2;
                                            string strSetForAppendingLog = strDestinationMailboxName;
                                            if (strSetForAppendingLog != strLastProcessedUser)
                                            {
                                                if (strSetForAppendingLog.Length > 0)
                                                {
                                                    try
                                                    {
                                                        string strLog = string.Empty;
                                                        strLog = LanletraProductNamStr + "Current target mailbox:" + strSourceFileName;
                                                        AppendNewLog(strLog);
                                                        strLog = LanletraProductNamStr + "Impersonated user mailbox:" + strSetForAppendingLog;
                                                        AppendNewLog(strLog);
                                                    }
                                                    catch { };
                                                }
                                                strLastProcessedFolder = strSourceFileName;
                                                strLastProcessedUser = strSetForAppendingLog;
                                            }
                                        }
                                        catch (Exception e001)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    if (c1db24ad40611b25f6645ed17bc991b9f.Checked == true)
                                    {
                                        string pstrFirstPart11 = string.Empty;
                                        string pstrUserName = string.Empty;
                                        int kpos1 = 0;
                                        try
                                        {

                                            // Compares each path's part after the source directory
                                            // with the first file's user prefix, cut at "._Sync_".
                                            // The loop stops at the first mismatch. Exceptions
                                            // here are swallowed, so the root lookup below always
                                            // runs.
                                            for (kpos1 = 0; kpos1 < srcMboxFiles.Count; kpos1++)
                                            {
                                                pos11111 = srcMboxFiles[kpos1].ToString().IndexOf(Path.DirectorySeparatorChar, iSourceDirLen);
                                                if (pos11111 != -1)
                                                {
                                                    pstrFirstPart11 = srcMboxFiles[kpos1].ToString().Substring(pos11111 + 1);
                                                    if (kpos1 > 0)
                                                    {
                                                        if (pstrFirstPart11.IndexOf(pstrUserName, 0) != 0)
                                                        {
                                                            bNeedIntermediateFolder = false;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pstrUserName = pstrFirstPart11;
                                                        pos11111 = pstrUserName.IndexOf("._Sync_", 0);
                                                        if (pos11111 != -1)
                                                        {
                                                            pstrUserName = pstrUserName.Substring(0, pos11111);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch { }
                                        cfba9c7dddb07fda2ac43b4ad794ad384 = Client.GetFolderInfo(mailboxInfo_to.RootUri);
                                    }
                                    else
                                    {
                                        bool retract;
                                        // The folder is looked up first and created only if the
                                        // out argument is null. Either call throwing skips the
                                        // file through the bare catch below.
                                        retract = Client.FolderExists(mailboxInfo_to.RootUri, strDestFolder, out cfba9c7dddb07fda2ac43b4ad794ad384); if (cfba9c7dddb07fda2ac43b4ad794ad384 == null) cfba9c7dddb07fda2ac43b4ad794ad384 = Client.CreateFolder(mailboxInfo_to.RootUri, strDestFolder);
                                    }
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }

                        // A file whose folder steps above failed was skipped, so this call never
                        // runs against the previous file's folder.
                        ReadFolderStructure(ProcessType.ProcEWSImap, null, "", srcMboxFiles[i].ToString(), "", null);

                    }
                    catch (Exception ew1)
                    {
                        // Failures outside the per-user block, including errors from
                        // ReadFolderStructure, stop the run here before the summary.
                        DialogResult r = System.Windows.Forms.MessageBox.Show(ew1.Message);
                        ResetControls();
                        return;
                    }

                }

                if (c844bd6643d1860fabaad2a561fad650d != null)
                    c844bd6643d1860fabaad2a561fad650d.Dispose();

                String strInfoMsg;

                if (test)
                    strInfoMsg = "Migration not completed. Resume option selected.";
                else
                    strInfoMsg = "All mail, appointments and contacts successfully migrated to ";

                String destFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
                // In root mode the destination shown and logged is empty.
                if (c1db24ad40611b25f6645ed17bc991b9f.Checked == true)
                    destFolder = string.Empty;
                strInfoMsg = strInfoMsg + @"\" + destFolder;

                try
                {
                    // The same completion line is written whether the run finished or paused. A
                    // logging failure is ignored.
                    string strLog = "106#Complete:" + destFolder;
                    AppendNewLog(strLog);
                    if (test == false)
                    {
                        strLog = LanletraProductNamStr + "Migration worklflow completed for Zimbra eml file to EWS";
                        AppendNewLog(strLog);
                    }
                    else
                    {
                        strLog = LanletraProductNamStr + "Migration worklflow paused for Zimbra eml file to EWS";
                        AppendNewLog(strLog);
                    }

                }
                catch { }
                ResetControls();
                DialogResult rs = TopMostMessageBox.Show(strInfoMsg, messageBoxCaption);
                if (sendResults == true)
                {
                    if (isStandAloneClient == true)
                        strInfoMsg = "All alerts and errors are appended in migration log file created.";
                    else
                        strInfoMsg = "All alerts and errors are appended in update log file created.";
                    rs = TopMostMessageBox.Show(strInfoMsg, messageBoxCaption);
                }

                // The report is opened only if it exists under c7f151073081b97f28c19ca3fbea8b70e.
                string szShellPath = c7f151073081b97f28c19ca3fbea8b70e + "\\Migration Report.log";
                if (File.Exists(szShellPath))
                {
                    Process P1 = Process.Start("notepad.exe", szShellPath);
                }
            }


            catch (Exception er1)
            {
                DialogResult r = System.Windows.Forms.MessageBox.Show(er1.Message);
                ResetControls();
                return;
            }
        }

        /// <summary>
        /// Sends each source file to an IMAP server. Each file gets its own ImapClient, which is
        /// passed to ReadFolderStructure together with the destination folder name. Unlike the EWS
        /// paths, there is no per-user routing or impersonation. The folder depends only on the
        /// entered name, the file name and selectedTargetIndex.
        /// </summary>
        private void DoPlainMigrationToIMAP()
        {
            try
            {
                for (int i = 0; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // A new connection object is built from the same four fields for every
                        // file and disposed after that file. No client state carries over from one
                        // file to the next.
                        ImapClient imapClient = new ImapClient(c7a513a2177cb5046ccae04a415287452, c44a181eba2117fe5c0d909225507b712, c5d266c6b816fbe400ce59b018d5c7059, c2353709c0a4b44ed0fc56d5f07949571);
                        imapClient.Timeout = 400000;
                        string strDestFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.ToString();
                        // The pause flag is checked after the client is created, so a pause
                        // disposes that file's client before it breaks out.
                        if (test)
                        {
                            imapClient.Dispose();
                            break;
                        }

                        string strSuggestedDestFolder = string.Empty;
                        // If the path has no separator, the suggested name stays empty. The
                        // destination then becomes the entered folder followed by a lone
                        // backslash.
                        int pos11111 = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (pos11111 != -1)
                        {
                            strSuggestedDestFolder = srcMboxFiles[i].ToString().Substring(pos11111 + 1);
                            ccdac5da3e00726ee400226ac25a45eaa = strSuggestedDestFolder;
                            // For example, "Drafts.eml" becomes "Drafts", and the full name is
                            // kept in ccdac5da3e00726ee400226ac25a45eaa. A name under four
                            // characters throws and ends the run.
                            strSuggestedDestFolder = strSuggestedDestFolder.Substring(0, strSuggestedDestFolder.Length - 4);
                        }
                        try
                        {
                            // With "Archive" entered, this gives "Archive\Drafts". The value is
                            // built before the target check and then replaced when the target
                            // index is 22.
                            strDestFolder = strDestFolder + "\\" + strSuggestedDestFolder;
                            // When selectedTargetIndex is 22, files go straight into
                            // the entered folder and no per-file subfolder is made. Otherwise the
                            // subfolder is created only if it does not exist yet. Failures here
                            // are ignored and migration proceeds.
                            if (selectedTargetIndex == 22)
                            {
                                strDestFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.ToString();
                            }
                            else
                            {
                                // The folder is created only when ExistFolder reports it missing.
                                // An exception from either call leaves strDestFolder as computed,
                                // and the file still goes to ReadFolderStructure.
                                if (imapClient.ExistFolder(strDestFolder) == false)
                                    imapClient.CreateFolder(strDestFolder);
                            }
                        }
                        catch { }

                        // The destination is passed as the folder argument, and the client is
                        // handed over for this file's transfer.
                        ReadFolderStructure(ProcessType.ProcIMAP, null, strDestFolder, srcMboxFiles[i].ToString(), "", imapClient);

                        try
                        {
                            // The client is disposed after each file. A failure during Dispose is
                            // ignored so the loop can continue.
                            imapClient.Dispose();
                        }
                        catch { }
                    }
                    catch (Exception ew1)
                    {
                        // An exception from client creation or from ReadFolderStructure shows its
                        // message and ends the run before the summary.
                        DialogResult r = System.Windows.Forms.MessageBox.Show(ew1.Message);
                        ResetControls();
                        return;
                    }
                }

                if (c844bd6643d1860fabaad2a561fad650d != null)
                    c844bd6643d1860fabaad2a561fad650d.Dispose();

                String strInfoMsg;

                if (test)
                    strInfoMsg = "Migration not completed. Resume option selected.";
                else
                    strInfoMsg = "All mail, appointments and contacts successfully migrated to ";

                String destFolder = cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
                // Only these five target index values add the destination to the message and fill
                // the completion log line.
                bool bKnownImapTarget = selectedTargetIndex == 13 || selectedTargetIndex == 21 || selectedTargetIndex == 14 || selectedTargetIndex == 22 || selectedTargetIndex == 23;
                if (bKnownImapTarget)
                    strInfoMsg = strInfoMsg + @"\" + destFolder;

                try
                {
                    string strLog = string.Empty;
                    if (bKnownImapTarget)
                        strLog = "106#Complete:" + destFolder;
                    // For any other target, strLog is still empty when it is first passed to
                    // AppendNewLog.
                    AppendNewLog(strLog);
                    if (test == false)
                    {
                        strLog = LanletraProductNamStr + "Migration worklflow completed for Zimbra eml file to EWS";
                        AppendNewLog(strLog);
                    }
                    else
                    {
                        strLog = LanletraProductNamStr + "Migration worklflow paused for Zimbra eml file to EWS";
                        AppendNewLog(strLog);
                    }
                }
                catch { }
                // The controls are reset before the summary box is shown, as in the EWS paths.
                ResetControls();
                DialogResult rs = TopMostMessageBox.Show(strInfoMsg, messageBoxCaption);
                if (sendResults == true)
                {
                    if (isStandAloneClient == true)
                        strInfoMsg = "All alerts and errors are appended in migration log file created.";
                    else
                        strInfoMsg = "All alerts and errors are appended in update log file created.";
                    rs = TopMostMessageBox.Show(strInfoMsg, messageBoxCaption);
                }

                // After the dialogs close, the report is opened in Notepad if it exists.
                string szShellPath = c7f151073081b97f28c19ca3fbea8b70e + "\\Migration Report.log";
                if (File.Exists(szShellPath))
                {
                    Process P1 = Process.Start("notepad.exe", szShellPath);
                }
            }
            catch (Exception er1)
            {
                DialogResult r = System.Windows.Forms.MessageBox.Show(er1.Message);
                ResetControls();
                return;
            }
        }

    }
}
