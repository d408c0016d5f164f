/*
 * Makes sure that one source folder has a matching folder in the target Exchange mailbox, and
 * hands that folder back to the caller through a ref parameter. On each call it gets a new OAuth
 * token through MSAL, using the first account already cached in PublicClientApp. It then rebuilds
 * the shared Aspose EWS Client, reads mailbox URIs into the mailboxInfo_to field, and may switch
 * to impersonating another mailbox. Next it turns the source path into either a well-known folder
 * (Inbox, Calendar and so on) or a subfolder, which is looked up first and created only if
 * missing. Form checkboxes choose between two path schemes, and every failure is swallowed, so
 * callers must check folderInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Email.Clients;
using Microsoft.Identity.Client;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finds or creates the target folder for one source folder and writes it to folderInfo; no
        /// exception leaves this method, and on failure folderInfo keeps whatever was last assigned
        /// to it. The order matters: token, then client, then mailbox info, then optional
        /// impersonation, then mailbox info again, then the folder lookup.
        /// </summary>
        private void CreatePSTFolder(int serviceType, string mailboxName, ref Aspose.Email.Clients.Exchange.ExchangeFolderInfo folderInfo, string folderPath, string folderName, string parentFolderPath, int targetService, bool option1, bool option2, bool option3, bool option4, bool option5, bool option6)
        {
            // This outer catch is the last resort for failures in token acquisition, client
            // creation or GetMailboxInfo; any of them ends the method with folderInfo unchanged.
            try
            {
                try
                {
                    // Disposes the client left by the previous call before building a new one;
                    // errors are ignored, including the case where Client is still null on the
                    // first call.
                    Client.Dispose();
                }
                catch { }
                // The token is requested only for the delegated EWS access scope, which is what
                // the EWS client below needs.
                string[] Scopes = new string[] {"https://outlook.office.com/EWS.AccessAsUser.All"};

                // Blocks on the async MSAL calls with .Result. The silent request uses the first
                // cached account, or null if none is cached.
                var accounts = PublicClientApp.GetAccountsAsync().Result;
                // WithForceRefresh(true) makes MSAL fetch a new token instead of returning a
                // cached one, so a long migration does not go on with an expired token. If the
                // call fails, the outermost catch ends the method.
                var result = PublicClientApp.AcquireTokenSilent(Scopes, accounts.FirstOrDefault()).WithForceRefresh(true).ExecuteAsync().Result;
                string Token = result.AccessToken;

                // The shared credentials field is replaced on every call with a credential built
                // from the new token.
                credentials = new OAuthNetworkCredential(Token);

                // Because credentials was just assigned, the client is built from the OAuth token
                // here; the other path would build it from the typed address and password.
                if (credentials != null)
                    Client = Aspose.Email.Clients.Exchange.WebService.EWSClient.GetEWSClient(EWSUrl, credentials);
                else
                    Client = Aspose.Email.Clients.Exchange.WebService.EWSClient.GetEWSClient(EWSUrl, EmailAddress_TXT.Text, EWSPassword_TXT.Text);

                // Slash-separated paths are the default for this client. Branches below switch
                // this flag off around some calls and then switch it back on.
                Client.UseSlashAsFolderSeparator = true;

                mailboxInfo_to = Client.GetMailboxInfo(EmailAddress_TXT.Text);


                // Impersonation applies only to COM export from the Lotus_7_0_2_plus or
                // Lotus_8_0_plus source types.
                if (UseCOMExport_RB.Checked && (serviceType == (int)service_values.available_services.Lotus_7_0_2_plus || serviceType == (int)service_values.available_services.Lotus_8_0_plus))
                {
                    // Folders for "Local Archive" are not impersonated, so they go to the
                    // signed-in mailbox.
                    if (mailboxName != "Local Archive")
                    {
                        try
                        {
                            try
                            {
                                // Impersonation must be set before GetMailboxInfo so that the URIs
                                // it returns belong to the target mailbox. If impersonation fails,
                                // no folder is made in the signed-in user's mailbox and folderInfo
                                // keeps its value.
                                Client.ImpersonateUser(Aspose.Email.Clients.Exchange.WebService.ItemChoice.SmtpAddress, mailboxName);

                            }
                            catch (Exception)
                            {
                                // Returns from the whole method, so no folder is made in the wrong
                                // mailbox.
                                return;
                            }


                            // Reads the impersonated mailbox's URIs. If this throws, the empty
                            // catch below keeps the signed-in mailbox's URIs while impersonation
                            // stays set on Client.
                            mailboxInfo_to = Client.GetMailboxInfo(mailboxName);
                        }
                        catch { }
                    }
                }

                // Any failure in the path mapping below is swallowed by the catch at the end of
                // this block.
                try
                {
                    string subFolderPath = string.Empty;
                    int bangIndex;
                    // The last '!' in folderPath marks where the subfolder path begins.
                    bangIndex = folderPath.LastIndexOf('!');

                    if (bangIndex != -1)
                    {
                        subFolderPath = folderPath.Substring(bangIndex + 1 + 11);
                    }
                    else
                    {
                        // When folderPath has no '!', the plain folder name is used as the
                        // subfolder path.
                        subFolderPath = folderName;
                    }

                    if ((MigrationType_CB.Checked && (serviceType
                    == (int)service_values.available_services.Lotus_7_0_2_plus || serviceType
                    == (int)service_values.available_services.Lotus_8_5_plus)))
                    {
                        // Keeps only the first segment of the parent path: "Mail/Projects/Q"
                        // becomes "Mail", and a path with no "/" stays as it is.
                        int slashIndex = parentFolderPath.IndexOf("/", 0);
                        if (slashIndex != -1)
                        {
                            parentFolderPath = parentFolderPath.Substring(0, slashIndex);
                        }

                        // These default top-level names are passed by ref below, so they can be
                        // replaced when RTF handling is on.
                        string MainMailDB = "Mail";
                        string Trash = "Trash";
                        string Sent = "Sent";
                        string Drafts = "Drafts";
                        string Junk = "Junk";
                        string Calendar = "Calendar";
                        string Contacts = "Contacts";

                        if (cb_rtfcharacters.Checked)
                        {
                            // Runs before any of the names are used in the matches below.
                            GetFolderNamesFromRTF(ref Trash, ref MainMailDB, ref Junk, ref Drafts, ref Sent, ref Calendar, ref Contacts);
                        }


                        try
                        {


                            //check for root folders
                            string cleanName = string.Empty;

                            if (cb_rtfcharacters.Checked)
                            {
                                // The cleaned name is returned, and parentFolderPath is also
                                // passed by ref.
                                cleanName = RemoveRTFCharacters(ref parentFolderPath);
                            }


                            // The suffix tests below use the parent name as it was before the
                            // cleaned name replaces it.
                            string tempfoldernameparentfolder = parentFolderPath;
                            // An empty cleaned name means nothing came back, so the parent name is
                            // left as it is.
                            if (cleanName.Length > 0)
                                parentFolderPath = cleanName;


                            // The first match wins, and all tests ignore case through ToLower. A
                            // parent ending in "mail" maps to the Inbox itself, and no subfolder
                            // is made. The calendar and contacts tests check folderName instead of
                            // the parent.
                            if (tempfoldernameparentfolder.ToLower().EndsWith("notes"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.NotesUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("tasks"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.TasksUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("mail"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.InboxUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("trash"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.DeletedItemsUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("drafts"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.DraftsUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("sent") || tempfoldernameparentfolder.ToLower().EndsWith("sent items"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.SentItemsUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("junk"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.JunkeMailsUri);
                            else if (tempfoldernameparentfolder.ToLower().EndsWith("journal"))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.JournalUri);
                            else if ((folderName.ToLower().EndsWith("calendar") && !folderName.ToLower().EndsWith("templates")) || (folderName.ToLower().EndsWith("calendars") && !folderName.ToLower().EndsWith("archive")))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.CalendarUri);
                            else if ((folderName.ToLower().EndsWith("contacts") && !folderName.ToLower().EndsWith("contact templates")) || (folderName.ToLower().EndsWith("address book") && !folderName.ToLower().EndsWith("archived address book")))
                                folderInfo = Client.GetFolderInfo(mailboxInfo_to.ContactsUri);
                            else
                            {
                                // No well-known folder matched, so the root segment inside
                                // subFolderPath decides which well-known folder becomes the parent
                                // of a subfolder. Replace strips every copy of the prefix, not
                                // only the first.
                                if (subFolderPath.IndexOf("Notes/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // For example, "Notes/Ideas\\Old" becomes "Ideas\\Old" and
                                    // then "Ideas/Old".
                                    subFolderPath = subFolderPath.Replace("Notes/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    // FolderExists sets folderInfo to the existing folder or to
                                    // null, so an existing folder is reused and never duplicated.
                                    Client.FolderExists(mailboxInfo_to.NotesUri, folderpath, out folderInfo);

                                    // Null means no folder was found, so the folder is created
                                    // under the same parent URI.
                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.NotesUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Mail/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // "Mail/Team\\A" becomes "Team/A" and is placed under the
                                    // Inbox.
                                    subFolderPath = subFolderPath.Replace("Mail/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.InboxUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.InboxUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Tasks/", StringComparison.OrdinalIgnoreCase) != -1)
                                {

                                    // Subfolders under "Tasks/" go below the Tasks folder.
                                    subFolderPath = subFolderPath.Replace("Tasks/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.TasksUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.TasksUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Mail/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf(MainMailDB + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // Entered when no earlier branch matched and subFolderPath
                                    // contains MainMailDB + "/". That name is stripped first,
                                    // because after RTF handling it can differ from "Mail".
                                    if (subFolderPath.IndexOf(MainMailDB + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                    {

                                        subFolderPath = subFolderPath.Replace(MainMailDB + "/", "");

                                    }



                                    subFolderPath = subFolderPath.Replace("Mail/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.InboxUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.InboxUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Trash/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf(Trash + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // The Trash name from the RTF step and the literal "Trash/"
                                    // are both stripped, and the result lands under Deleted Items.
                                    if (subFolderPath.IndexOf(Trash + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                    {
                                        subFolderPath = subFolderPath.Replace(Trash + "/", "");
                                    }


                                    subFolderPath = subFolderPath.Replace("Trash/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.DeletedItemsUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.DeletedItemsUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Drafts/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf(Drafts + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // Both forms of the Drafts prefix are removed before the
                                    // lookup under Drafts.
                                    if (subFolderPath.IndexOf(Drafts + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                    {
                                        subFolderPath = subFolderPath.Replace(Drafts + "/", "");
                                    }


                                    subFolderPath = subFolderPath.Replace("Drafts/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.DraftsUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.DraftsUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Sent/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf("Sent Items/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf(Sent + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // All three prefixes are stripped. For example, "Sent
                                    // Items/Old" has no "Sent/", so it is left alone until the
                                    // "Sent Items/" replace, which leaves "Old".
                                    if (subFolderPath.IndexOf(Sent + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                    {
                                        subFolderPath = subFolderPath.Replace(Sent + "/", "");
                                    }


                                    subFolderPath = subFolderPath.Replace("Sent/", "");

                                    subFolderPath = subFolderPath.Replace("Sent Items/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.SentItemsUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.SentItemsUri, folderpath);

                                }
                                else if (subFolderPath.IndexOf("Junk/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // Only the literal "Junk/" is stripped here; the Junk name
                                    // from the RTF step is not used.
                                    subFolderPath = subFolderPath.Replace("Junk/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.JunkeMailsUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.JunkeMailsUri, folderpath);

                                }

                                else if (subFolderPath.IndexOf("Journal/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // Subfolders under "Journal/" go below the Journal folder.
                                    subFolderPath = subFolderPath.Replace("Journal/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.FolderExists(mailboxInfo_to.JournalUri, folderpath, out folderInfo);

                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.JournalUri, folderpath);
                                }


                                else if (subFolderPath.IndexOf("Calendar/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf(Calendar + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    int indxJ = subFolderPath.IndexOf(Calendar + "/", StringComparison.OrdinalIgnoreCase);
                                    if (indxJ != -1)
                                    {
                                        subFolderPath = subFolderPath.Remove(indxJ, Calendar.Length + 1);
                                    }


                                    indxJ = subFolderPath.IndexOf("Calendar/", StringComparison.OrdinalIgnoreCase);
                                    if (indxJ != -1)
                                    {

                                        // 9 is the length of "Calendar/".
                                        subFolderPath = subFolderPath.Remove(indxJ, 9);

                                    }



                                    subFolderPath = subFolderPath.Replace("Calendar/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.UseSlashAsFolderSeparator = false;
                                    Client.FolderExists(mailboxInfo_to.CalendarUri, folderpath, out folderInfo);

                                    // Created with the Calendar folder type so it can hold
                                    // calendar items.
                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.CalendarUri, folderpath,
                                                   Aspose.Email.Clients.Exchange.ExchangeFolderType.Calendar);
                                    Client.UseSlashAsFolderSeparator = true;
                                }
                                else if (subFolderPath.IndexOf("Contacts/", StringComparison.OrdinalIgnoreCase) != -1 || subFolderPath.IndexOf(Contacts + "/", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    // Same stripping as the calendar branch: first the Contacts
                                    // name from the RTF step, then the literal "Contacts/".
                                    int indxJ = subFolderPath.IndexOf(Contacts + "/", StringComparison.OrdinalIgnoreCase);
                                    if (indxJ != -1)
                                    {
                                        subFolderPath = subFolderPath.Remove(indxJ, Contacts.Length + 1);
                                    }


                                    indxJ = subFolderPath.IndexOf("Contacts/", StringComparison.OrdinalIgnoreCase);
                                    if (indxJ != -1)
                                    {

                                        // 9 is the length of "Contacts/".
                                        subFolderPath = subFolderPath.Remove(indxJ, 9);

                                    }

                                    subFolderPath = subFolderPath.Replace("Contacts/", "");
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.UseSlashAsFolderSeparator = false;
                                    Client.FolderExists(mailboxInfo_to.ContactsUri, folderpath, out folderInfo);

                                    // Created with the Contacts folder type.
                                    if (folderInfo == null)
                                        folderInfo = Client.CreateFolder(mailboxInfo_to.ContactsUri, folderpath,
                                                   Aspose.Email.Clients.Exchange.ExchangeFolderType.Contacts);
                                    Client.UseSlashAsFolderSeparator = true;
                                }
                                else if (targetService == (int)service_values.available_services.Lotus_9_0_plus)
                                {
                                    try
                                    {
                                        Client.UseSlashAsFolderSeparator = false;

                                        string folderpath = subFolderPath.Replace("\\", "/");
                                        Client.FolderExists(mailboxInfo_to.RootUri, folderpath, out folderInfo);

                                        if (folderInfo == null)
                                        {
                                            // For this target the new folder gets the Contacts
                                            // type.
                                            folderInfo = Client.CreateFolder(mailboxInfo_to.RootUri, folderpath,
                                                       Aspose.Email.Clients.Exchange.ExchangeFolderType.Contacts);

                                        }
                                        Client.UseSlashAsFolderSeparator = true;
                                    }
                                    catch { }
                                }
                                else if (targetService == (int)service_values.available_services.Lotus_7_0_2_plus)
                                {
                                    try
                                    {
                                        Client.UseSlashAsFolderSeparator = false;

                                        string folderpath = subFolderPath.Replace("\\", "/");
                                        Client.FolderExists(mailboxInfo_to.RootUri, folderpath, out folderInfo);

                                        if (folderInfo == null)
                                        {
                                            // For this target the new folder gets the Calendar
                                            // type.
                                            folderInfo = Client.CreateFolder(mailboxInfo_to.RootUri, folderpath,
                                                       Aspose.Email.Clients.Exchange.ExchangeFolderType.Calendar);

                                        }
                                        Client.UseSlashAsFolderSeparator = true;
                                    }
                                    catch { }
                                }
                                else if (targetService == (int)service_values.available_services.office_365)
                                {
                                    try
                                    {
                                        Client.UseSlashAsFolderSeparator = false;

                                        string folderpath = subFolderPath.Replace("\\", "/");
                                        Client.FolderExists(mailboxInfo_to.RootUri, folderpath, out folderInfo);

                                        if (folderInfo == null)
                                        {
                                            // For this target the new folder gets the Tasks type.
                                            folderInfo = Client.CreateFolder(mailboxInfo_to.RootUri, folderpath,
                                                      Aspose.Email.Clients.Exchange.ExchangeFolderType.Tasks);

                                        }
                                        Client.UseSlashAsFolderSeparator = true;
                                    }
                                    catch { }
                                }
                                else
                                {
                                    // Default case: a plain folder under the root, with slashes
                                    // treated as separators, so "A\\B" becomes "A/B".
                                    string folderpath = subFolderPath.Replace("\\", "/");
                                    Client.UseSlashAsFolderSeparator = true;
                                    try
                                    {


                                        Client.FolderExists(mailboxInfo_to.RootUri, folderpath, out folderInfo);

                                        if (folderInfo == null)
                                            folderInfo = Client.CreateFolder(mailboxInfo_to.RootUri, folderpath);
                                    }
                                    catch
                                    {
                                        Client.FolderExists(mailboxInfo_to.RootUri, parentFolderPath, out folderInfo);

                                        if (folderInfo == null)
                                            folderInfo = Client.CreateFolder(mailboxInfo_to.RootUri, parentFolderPath);
                                    }
                                }
                            }
                        }
                        catch { }


                    }
                    else
                    {
                        if (cb_rtfcharacters.Checked)
                        {

                            int separatorIndex = 0;
                            int level = 0;
                            string builtPath = string.Empty;
                            // separatorIndex starts at 0, so the loop is always entered. It ends
                            // once no backslash is left.
                            if (separatorIndex != -1)
                            {
                                while (separatorIndex != -1)
                                {
                                    separatorIndex = folderName.IndexOf('\\');

                                    if (separatorIndex != -1)
                                    {
                                        // Takes the segment before the first backslash.
                                        string nThisFolder = folderName.Substring(0, separatorIndex);

                                        int bangPosition = nThisFolder.IndexOf('!', 0);
                                        if (bangPosition != -1)
                                        {
                                            // Cuts the segment at its first '!': "Inbox!x" becomes
                                            // "Inbox".
                                            nThisFolder = nThisFolder.Remove(bangPosition, nThisFolder.Length - bangPosition);
                                        }
                                        //check for root folders
                                        string cleanName = string.Empty;

                                        if (cb_rtfcharacters.Checked)
                                        {
                                            cleanName = RemoveRTFCharacters(ref nThisFolder);
                                        }

                                        string tempfoldernameparentfolder = nThisFolder;
                                        if (cleanName.Length > 0)
                                            nThisFolder = cleanName;

                                        if (level == 0 && MigrationType_CB.Checked)
                                        {
                                            nThisFolder = string.Empty;
                                        }
                                        //build folder path
                                        if (builtPath.Length == 0)
                                        {
                                            builtPath += nThisFolder;
                                        }
                                        else
                                        {
                                            builtPath = builtPath + '\\' + nThisFolder;
                                        }

                                        // Removes the segment and its backslash so the next pass
                                        // sees the rest.
                                        folderName = folderName.Remove(0, separatorIndex + 1);
                                    }
                                    else
                                    {
                                        // No backslash is left, so this is the last segment. It is
                                        // cut at '!' and cleaned like the others, and it stays in
                                        // folderName.
                                        int bangPosition = folderName.IndexOf('!', 0);
                                        if (bangPosition != -1)
                                        {
                                            folderName = folderName.Remove(bangPosition, folderName.Length - bangPosition);
                                        }
                                        //check for root folders
                                        string cleanName = string.Empty;

                                        if (cb_rtfcharacters.Checked)
                                        {
                                            cleanName = RemoveRTFCharacters(ref folderName);
                                        }

                                        string tempfoldernameparentfolder = folderName;
                                        if (cleanName.Length > 0)
                                            folderName = cleanName;

                                        if (builtPath.Length == 0)
                                        {
                                            builtPath += folderName;
                                        }
                                        else
                                        {
                                            // Without the checkbox, "Top\\A\\B" is rebuilt as
                                            // "Top\\A\\B" from its cleaned segments.
                                            builtPath = builtPath + '\\' + folderName;
                                        }
                                    }
                                    // Counts segments, so only the first one has level 0.
                                    level++;
                                }
                                subFolderPath = builtPath;
                            }
                        }

                        // Contacts is tested first, so a folder whose name ends in "contacts" goes
                        // here even when the target is Lotus_7_0_2_plus or office_365.
                        if (folderName.ToLower().EndsWith("contacts") || targetService == (int)service_values.available_services.Lotus_9_0_plus)
                        {
                            try
                            {

                                string nPath = subFolderPath.Replace("\\", "/");
                                // Everything is nested under rootFolderName. For example,
                                // rootFolderName "Import" with "A\\B" gives "Import/A/B".
                                string fullsubfolder = rootFolderName + @"/" + nPath;

                                // The slash separator is off for this lookup and creation under
                                // Contacts and is switched back on afterwards, unless a call
                                // throws.
                                Client.UseSlashAsFolderSeparator = false;
                                Client.FolderExists(mailboxInfo_to.ContactsUri, fullsubfolder, out folderInfo);

                                if (folderInfo == null)
                                {
                                    folderInfo = Client.CreateFolder(mailboxInfo_to.ContactsUri, fullsubfolder,
                                               Aspose.Email.Clients.Exchange.ExchangeFolderType.Contacts);
                                }
                                Client.UseSlashAsFolderSeparator = true;
                            }
                            catch { }
                        }
                        else if (folderName.ToLower().EndsWith("calendar") || targetService == (int)service_values.available_services.Lotus_7_0_2_plus)
                        {
                            try
                            {
                                string nPath = subFolderPath.Replace("\\", "/");
                                string fullsubfolder = rootFolderName + @"/" + nPath;
                                Client.UseSlashAsFolderSeparator = false;
                                Client.FolderExists(mailboxInfo_to.CalendarUri, fullsubfolder, out folderInfo);

                                if (folderInfo == null)
                                {
                                    folderInfo = Client.CreateFolder(mailboxInfo_to.CalendarUri, fullsubfolder,
                                               Aspose.Email.Clients.Exchange.ExchangeFolderType.Calendar);
                                }
                                Client.UseSlashAsFolderSeparator = true;
                            }
                            catch { }
                        }
                        else if (folderName.ToLower().EndsWith("tasks") || targetService == (int)service_values.available_services.office_365)
                        {
                            try
                            {
                                string nPath = subFolderPath.Replace("\\", "/");
                                string fullsubfolder = rootFolderName + @"/" + nPath;
                                Client.UseSlashAsFolderSeparator = false;
                                Client.FolderExists(mailboxInfo_to.TasksUri, fullsubfolder, out folderInfo);

                                if (folderInfo == null)
                                {
                                    folderInfo = Client.CreateFolder(mailboxInfo_to.TasksUri, fullsubfolder,
                                               Aspose.Email.Clients.Exchange.ExchangeFolderType.Tasks);
                                }
                                Client.UseSlashAsFolderSeparator = true;
                            }
                            catch { }
                        }
                        else
                        {
                            // Default case: the path under rootFolderName is created below the
                            // mailbox root, with slashes treated as separators.
                            Client.UseSlashAsFolderSeparator = true;
                            //add subfolder structure to the folder name
                            string nPath = subFolderPath.Replace("\\", "/");
                            string fullsubfolder = rootFolderName + @"/" + nPath;
                            string root = mailboxInfo_to.RootUri;

                            //create folder
                            Client.FolderExists(root, fullsubfolder, out folderInfo);

                            if (folderInfo == null)
                            {
                                folderInfo = Client.CreateFolder(root, fullsubfolder);
                            }
                        }


                    }
                }
                catch { }
            }
            catch
            { }
        }
    }
}
