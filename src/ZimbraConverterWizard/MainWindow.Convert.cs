/*
 * Writes the items of mailbox archives to the chosen target, reading each archive as a
 * forward-only stream of entries. ReadFolderStructure pairs each .meta entry with the data entry
 * that follows under the same name and works out the item's folder with ItemFolder. It drops the
 * item unless that folder is checked in the tree (CheckedFolders) and PassesFilters lets it
 * through. Kept items go to IMAP, to Exchange through AppendToExchange, or to files through
 * WriteItem, which uses HtmlPage, BodyText and WritePdf. The shared test flag stops the walk
 * between entries, and processedCount, processedFolders and failedItems gather the run's results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Imap;
using MimeKit;
using SharpCompress.Readers;
using Pdf = iTextSharp.text;
using PdfWriter = iTextSharp.text.pdf.PdfWriter;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Walks one archive as ScanArchiveFolder does and writes every item of the folders
        /// checked in the tree, and let through by the Filters tab, by kind: 1 and 12 .eml, 2 .msg,
        /// 3 .mht, 4 one .mbox a folder, 5 .html, 6 .txt, 7 .pdf with attachments beside it, 8 .pdf
        /// with attachments embedded; ProcIMAP appends to the IMAP folder under destFolder,
        /// ProcEWS and ProcEWSImap to the folder that CreatePSTFolder gives.
        /// </summary>
        private void ReadFolderStructure(int kind, TreeNode parent, string destFolder, string archive, string prefix, ImapClient imap)
        {
            // The bare file name is both the key of the archive's node in the tree and the prefix
            // of every log line for this archive.
            string archiveName = Path.GetFileName(archive);
            // This runs on the run's worker thread, so the tree is read through its own Invoke on
            // the UI thread. A null set means the tree has no node for this archive, and then no
            // folder is skipped for being unchecked.
            HashSet<string> checkedFolders = (HashSet<string>)c38740e671a5a6814f468d515d1ee0700.Invoke(new Func<HashSet<string>>(() => CheckedFolders(archiveName)));
            // Folder path without outer slashes mapped to the view number of its type "1" record.
            // Items look their folder up here to pick the Exchange service.
            Dictionary<string, int> folderViews = new Dictionary<string, int>();
            // Every .meta entry is written over this one file in the per-process temp folder and
            // then read back by ReadMetaRecord, so only the latest record is on disk.
            string metaFile = Path.Combine(c2ee6a8668756a22a2545d6f8920dfa72, "Item.meta");
            using (Stream stream = File.OpenRead(archive))
            using (IReader reader = ReaderFactory.Open(stream))
            {
                // State carried from entry to entry: a long name read from a @LongLink entry
                // applies to the next entry only. The record and its item path come from the
                // latest .meta entry.
                string longName = null;
                string itemEntry = null;
                Dictionary<string, object> record = null;
                // The test flag is checked once per entry, so a stop ends the walk between items.
                // Items already written stay written.
                while (reader.MoveToNextEntry() && !test)
                {
                    string entryPath = reader.Entry.Key;
                    if (entryPath.EndsWith("@LongLink", StringComparison.OrdinalIgnoreCase))
                    {
                        // The long name is the entry's content with its NUL padding removed, and
                        // it replaces the path of the entry that follows.
                        longName = Encoding.UTF8.GetString(EntryBytes(reader)).Replace("\0", "");
                        continue;
                    }
                    if (longName != null)
                    {
                        entryPath = longName;
                        longName = null;
                    }
                    // A directory entry still uses up a pending long name, because that name was
                    // applied just above.
                    if (reader.Entry.IsDirectory)
                        continue;
                    if (entryPath.EndsWith(".meta", StringComparison.OrdinalIgnoreCase))
                    {
                        File.WriteAllBytes(metaFile, EntryBytes(reader));
                        record = ReadMetaRecord(metaFile);
                        // The data entry of this record has the same path without ".meta", e.g.
                        // "a/b/257.meta" gives "a/b/257".
                        itemEntry = entryPath.Substring(0, entryPath.Length - 5);
                        if (record != null && MetaText(record, "type") == "1")
                            folderViews[MetaText(record, "Path").Trim('/')] = FolderView(record);
                        continue;
                    }
                    // An entry counts as an item only when it directly matches the latest record's
                    // path. Entries seen before any .meta entry, or under other names, are passed
                    // over unread.
                    if (record == null || entryPath != itemEntry)
                        continue;
                    // The type number decides the item's folder (type 8 in ItemFolder), whether it
                    // is parsed as MIME (type 5), and which non-message files WriteItem keeps (6,
                    // 11, 15).
                    int type = int.Parse(MetaText(record, "type"));
                    string folder = ItemFolder(entryPath, MetaText(record, "Path"), type);
                    if (checkedFolders != null && !checkedFolders.Contains(folder))
                        continue;
                    // The content is read only after the folder check, so the reader skips the
                    // bytes of unchecked items.
                    byte[] data = EntryBytes(reader);
                    try
                    {
                        // Only type 5 is parsed as a MIME message. Every other type carries a null
                        // message, which the IMAP and Exchange branches skip.
                        MimeMessage message = type == 5 ? MimeMessage.Load(new MemoryStream(data)) : null;
                        if (!PassesFilters(type, folder, MetaText(record, "date"), message))
                            continue;
                        currentItemPath = folder + "/" + Path.GetFileName(entryPath);
                        // Last path segment without its extension, e.g. "Inbox/257-1.msg" gives
                        // "257-1".
                        string baseName = Path.GetFileNameWithoutExtension(entryPath.Substring(entryPath.LastIndexOf('/') + 1));
                        int view;
                        // A folder without a type "1" record leaves view at 0, which
                        // AppendToExchange maps to -1.
                        folderViews.TryGetValue(folder, out view);
                        if (kind == ProcessType.ProcIMAP)
                        {
                            // The IMAP folder joins destFolder and the folder with a backslash
                            // while keeping the folder's own slashes, e.g. "Archive\Inbox/Work".
                            if (message != null)
                                imap.AppendMessage(destFolder + "\\" + folder, new MemoryStream(data));
                        }
                        else if (kind == ProcessType.ProcEWS || kind == ProcessType.ProcEWSImap)
                        {
                            if (message != null)
                                AppendToExchange(folder, view, data);
                        }
                        else
                        {
                            // File targets turn the folder's slashes into directory separators
                            // under destFolder.
                            WriteItem(kind, Path.Combine(destFolder, folder.Replace('/', Path.DirectorySeparatorChar)), baseName, type, data, message);
                        }
                        if (!processedFolders.Contains(folder))
                            processedFolders.Add(folder);
                        // Counted once the item passes the filters, even when an IMAP or Exchange
                        // run skipped it for not being a message.
                        processedCount++;
                        UpdateExportStatus(processedCount);
                    }
                    catch (Exception ex)
                    {
                        // A failing item is listed and logged, and the walk goes on with the next
                        // entry.
                        failedItems.Add(entryPath);
                        AppendNewLog(archiveName + ": " + entryPath + ": " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current entry's whole content into memory.
        /// </summary>
        private static byte[] EntryBytes(IReader reader)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                reader.WriteEntryTo(buffer);
                return buffer.ToArray();
            }
        }

        /// <summary>The folder of an item, as ScanArchiveFolder finds it: the record's path, else the entry's folder without its "!n" batch.</summary>
        private static string ItemFolder(string entryPath, string metaPath, int type)
        {
            // A record path wins: outer slashes are trimmed, and for type 8 the last segment is
            // dropped. So "/A/B/C" gives "A/B" for type 8 and "A/B/C" otherwise, while a single
            // segment such as "A" stays "A".
            if (metaPath.Length > 0)
            {
                metaPath = metaPath.Trim('/');
                int slash = metaPath.LastIndexOf('/');
                return type == 8 && slash != -1 ? metaPath.Substring(0, slash) : metaPath;
            }
            // Without a record path, the entry's folder is used: everything before its last slash,
            // or empty when there is none. A trailing "!n" is then removed, so "Inbox!3/x.eml"
            // gives "Inbox".
            string folder = entryPath.Substring(0, Math.Max(entryPath.LastIndexOf('/'), 0));
            return Regex.Replace(folder, "![0-9]+$", "");
        }

        /// <summary>The paths of the checked folders under the archive's node, or null when the tree does not hold it.</summary>
        private HashSet<string> CheckedFolders(string archiveName)
        {
            // Searches every level for the first node keyed by the archive's file name.
            TreeNode archiveNode = c38740e671a5a6814f468d515d1ee0700.Nodes.Find(archiveName, true).FirstOrDefault();
            if (archiveNode == null)
                return null;
            HashSet<string> folders = new HashSet<string>();
            Action<TreeNode, string> walk = null;
            // Paths are relative to the archive node and joined with '/'. Unchecked nodes are
            // still walked, so a checked child under an unchecked parent counts. An archive node
            // with Inbox and Inbox > Work checked gives {"Inbox", "Inbox/Work"}, and nothing
            // checked gives an empty set, which skips every item.
            walk = (node, path) =>
            {
                foreach (TreeNode child in node.Nodes)
                {
                    string childPath = path.Length == 0 ? child.Text : path + "/" + child.Text;
                    if (child.Checked)
                        folders.Add(childPath);
                    walk(child, childPath);
                }
            };
            walk(archiveNode, string.Empty);
            return folders;
        }

        /// <summary>Whether the Filters tab, when enabled, lets the item through.</summary>
        private bool PassesFilters(int type, string folder, string seconds, MimeMessage message)
        {
            if (!checkBoxEnableFilters.Checked)
                return true;
            // The kind boxes filter only when at least one is checked. Option 1 keeps type 5,
            // option 2 type 6 and option 3 type 11, and all other types are then dropped.
            bool anyKind = checkBoxFilterOption1.Checked || checkBoxFilterOption2.Checked || checkBoxFilterOption3.Checked;
            if (anyKind && !(type == 5 && checkBoxFilterOption1.Checked || type == 6 && checkBoxFilterOption2.Checked || type == 11 && checkBoxFilterOption3.Checked))
                return false;
            long date;
            // The date is seconds since the Unix epoch in UTC, taken as a local calendar day and
            // checked against both pickers inclusively. For example, 86400 is 1970-01-02 in UTC,
            // and the local day may differ. A missing or unreadable date passes.
            if (checkBoxFilterDate.Checked && long.TryParse(seconds, out date))
            {
                DateTime day = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(date).ToLocalTime().Date;
                if (day < dateTimePickerFrom.Value.Date || day > dateTimePickerTo.Value.Date)
                    return false;
            }
            // Non-messages have a null message and are tested against an empty string, which
            // passes only when the filter text is empty too.
            if (checkBoxFilterField1.Checked && !Contains(message?.From.ToString() ?? string.Empty, textBoxFilterField1.Text))
                return false;
            if (checkBoxFilterField2.Checked && !Contains(message?.To.ToString() ?? string.Empty, textBoxFilterField2.Text))
                return false;
            if (checkBoxFilterField3.Checked && !Contains(message?.Subject ?? string.Empty, textBoxFilterField3.Text))
                return false;
            Func<string, char[], string[]> names = (text, separators) => text.Split(separators, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
            // A name matches the whole folder path or any one of its segments, ignoring case. So
            // "work" or "Inbox/Work" matches "Inbox/Work", but "Inbox/W" does not.
            Func<string[], bool> listed = list => list.Any(n => folder.Equals(n, StringComparison.OrdinalIgnoreCase) || folder.Split('/').Contains(n, StringComparer.OrdinalIgnoreCase));
            // With Include checked, a folder must be listed, so an empty include list drops every
            // item.
            if (checkBoxFilterInclude.Checked && !listed(names(textBoxFilterInclude.Text, new[] { ',' })))
                return false;
            if (checkBoxFilterExclude.Checked && listed(names(textBoxFilterExclude.Text, new[] { ',' })))
                return false;
            // The list box holds one folder name per line, as buttonFilterAdd fills it, and listed
            // folders are left out like Exclude.
            if (checkBoxFilterList.Checked && listed(names(textBoxFilterList.Text, new[] { '\r', '\n' })))
                return false;
            return true;
        }

        private static bool Contains(string text, string part)
        {
            // An empty part is found at index 0, so an empty filter text always matches.
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private void AppendToExchange(string folder, int view, byte[] data)
        {
            // View 6, 11 and 15 each pick one available_services member, and any other view gives
            // -1.
            int targetService = view == 6 ? (int)service_values.available_services.Lotus_9_0_plus
                : view == 11 ? (int)service_values.available_services.Lotus_7_0_2_plus
                : view == 15 ? (int)service_values.available_services.office_365 : -1;
            ExchangeFolderInfo folderInfo = cfba9c7dddb07fda2ac43b4ad794ad384;
            // CreatePSTFolder is called for every item and fills the local copy through ref, and
            // the message is appended to the folder Uri it leaves.
            CreatePSTFolder(-1, cd3291617b3b6221ad62a372f0fb40264, ref folderInfo, folder, folder, folder, targetService, false, false, false, false, false, false);
            Client.AppendMessage(folderInfo.Uri, data);
        }

        /// <summary>Writes one item of a file kind into its folder under the destination.</summary>
        private void WriteItem(int kind, string folderPath, string baseName, int type, byte[] data, MimeMessage message)
        {
            if (message == null)
            {
                // Non-messages are kept only as type 6 (.vcf) or types 11 and 15 (.ics), and every
                // other type is dropped.
                if (type == 6 || type == 11 || type == 15)
                {
                    Directory.CreateDirectory(folderPath);
                    File.WriteAllBytes(Path.Combine(folderPath, baseName + (type == 6 ? ".vcf" : ".ics")), data);
                }
                return;
            }
            if (kind == 4)
            {
                // Kind 4 writes one mbox file per folder beside it, e.g. "dest/Inbox/Work" becomes
                // "dest/Inbox/Work.mbox", and later items and later runs append to it.
                string mbox = folderPath + ".mbox";
                Directory.CreateDirectory(Path.GetDirectoryName(mbox));
                // Latin-1 maps each byte to one character and back, so the message bytes reach the
                // file unchanged.
                Encoding latin1 = Encoding.GetEncoding(28591);
                string sender = message.From.Mailboxes.Select(m => m.Address).FirstOrDefault() ?? "MAILER-DAEMON";
                // Line ends become LF, and every line starting with "From " or ">From " gains one
                // more ">", so that no body line reads as the start of a new message.
                string text = Regex.Replace(latin1.GetString(data).Replace("\r\n", "\n"), "^(>*From )", ">$1", RegexOptions.Multiline);
                // Separator line: "From", the first sender address, and the UTC date in asctime
                // form with the invariant culture. A blank line ends each message.
                File.AppendAllText(mbox, "From " + sender + " " + message.Date.ToUniversalTime().ToString("ddd MMM d HH:mm:ss yyyy", CultureInfo.InvariantCulture) + "\n" + text.TrimEnd('\n') + "\n\n", latin1);
                return;
            }
            Directory.CreateDirectory(folderPath);
            string file = Path.Combine(folderPath, baseName);
            // The same four header lines head the .html, .txt and .pdf outputs, with the date in
            // RFC 1123 form.
            string[] headers =
            {
                "From: " + message.From, "To: " + message.To, "Date: " + message.Date.ToString("R", CultureInfo.InvariantCulture), "Subject: " + message.Subject
            };
            switch (kind)
            {
                case 1:
                case 12:
                    File.WriteAllBytes(file + ".eml", data);
                    break;
                case 2:
                    using (Stream eml = new MemoryStream(data))
                    using (Stream msg = File.Create(file + ".msg"))
                        MsgKit.Converter.ConvertEmlToMsg(eml, msg);
                    break;
                case 3:
                    // The .mht copies only the From, To, Cc, Subject and Date headers, then holds
                    // a multipart/related body made of the HTML page followed by the original
                    // attachments.
                    MimeMessage mht = new MimeMessage(message.Headers.Where(h => h.Id == HeaderId.From || h.Id == HeaderId.To || h.Id == HeaderId.Cc || h.Id == HeaderId.Subject || h.Id == HeaderId.Date));
                    Multipart related = new Multipart("related");
                    related.Add(new TextPart("html") { Text = HtmlPage(message, headers) });
                    foreach (MimeEntity attachment in message.Attachments)
                        related.Add(attachment);
                    mht.Body = related;
                    mht.WriteTo(file + ".mht");
                    break;
                case 5:
                    File.WriteAllText(file + ".html", HtmlPage(message, headers), Encoding.UTF8);
                    break;
                case 6:
                    // The text file is the header lines, a blank line, then the body text.
                    File.WriteAllText(file + ".txt", string.Join("\r\n", headers) + "\r\n\r\n" + BodyText(message), Encoding.UTF8);
                    break;
                case 7:
                case 8:
                    WritePdf(file, kind, headers, message);
                    break;
            }
        }

        private static string BodyText(MimeMessage message)
        {
            // Plain text is used first. Without it, the HTML body has its tags stripped by regex
            // and its entities decoded, and a message with neither gives an empty string.
            return message.TextBody ?? WebUtility.HtmlDecode(Regex.Replace(message.HtmlBody ?? string.Empty, "<[^>]*>", string.Empty));
        }

        private string HtmlPage(MimeMessage message, string[] headers)
        {
            // The HTML body is used as it is. Without it, the plain text is escaped inside a pre
            // block.
            string body = message.HtmlBody ?? "<pre>" + WebUtility.HtmlEncode(message.TextBody ?? string.Empty) + "</pre>";
            string html = "<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(message.Subject ?? string.Empty) + "</title></head><body><p>"
                + string.Join("<br>", headers.Select(WebUtility.HtmlEncode)) + "</p><hr>" + body + "</body></html>";
            // CleanMarkup receives the page by ref, and the page it leaves there is what is
            // returned.
            CleanMarkup(ref html);
            return html;
        }

        private void WritePdf(string file, int kind, string[] headers, MimeMessage message)
        {
            string body = BodyText(message);
            CleanMarkup(ref body);
            using (Stream output = File.Create(file + ".pdf"))
            {
                Pdf.Document document = new Pdf.Document();
                // The writer binds the document to the output stream, and the document must be
                // opened before anything is added.
                PdfWriter writer = PdfWriter.GetInstance(document, output);
                document.Open();
                document.Add(new Pdf.Paragraph(string.Join("\n", headers) + "\n\n"));
                document.Add(new Pdf.Paragraph(body));
                // Only attachments that are MimePart are written or embedded.
                foreach (MimePart attachment in message.Attachments.OfType<MimePart>())
                {
                    // GetFileName keeps only the last segment of the attachment's name, and
                    // "attachment" is used when there is none.
                    string name = Path.GetFileName(attachment.FileName ?? "attachment");
                    using (MemoryStream content = new MemoryStream())
                    {
                        attachment.Content.DecodeTo(content);
                        if (kind == 7)
                            File.WriteAllBytes(file + "_" + name, content.ToArray());
                        else
                            writer.AddFileAttachment(name, content.ToArray(), name, name);
                    }
                }
                // Closing the document finishes the PDF before the using block disposes the
                // stream.
                document.Close();
            }
        }
    }
}
