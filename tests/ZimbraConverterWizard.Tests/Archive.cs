/*
 * Builds a mailbox export archive in memory and writes it as a gzipped tar. Folder and Message
 * compose a .meta JSON record and, for messages, a MIME body. Item queues the record ahead of its
 * item, and Add appends each pair to one ordered list, which Write streams into the file in that
 * order. Every builder call returns the same instance, so calls chain, and Mailbox uses this to
 * build the three-message fixture that the other tests convert.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SharpCompress.Common;
using SharpCompress.Writers;

namespace ZimbraConverterWizard.Tests
{
    /// <summary>Writes mailbox export archives (.tgz) in the server's layout: a .meta record, then the item.</summary>
    internal class Archive
    {
        /// <summary>
        /// Seconds in a day (24 × 60 × 60), since every date here is in Unix seconds.
        /// </summary>
        public const long Day = 86400;
        public const long June2024 = 1717243200; // 2024-06-01 12:00 UTC
        private readonly List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();

        public static string TempDir()
        {
            // The 32-digit GUID name makes each call a new, empty folder.
            string dir = Path.Combine(Path.GetTempPath(), "zcw-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Inbox with two messages (the second with an attachment) and Sent with one.</summary>
        public static Archive Mailbox()
        {
            // The dates fall 30 days apart: 257 at June2024, 258 at June2024 + 2,592,000 s (1
            // July, 12:00 UTC) and 259 at June2024 + 5,184,000 s (31 July).
            return new Archive()
                .Folder(2, "Inbox", 5).Folder(5, "Sent", 5)
                .Message(257, "Inbox", "Quarterly report", "Alice Smith <alice@example.com>", "bob@example.com", June2024, "The numbers are up.")
                .Message(258, "Inbox", "Holiday photos", "Carol <carol@example.com>", "bob@example.com", June2024 + 30 * Day, "See the attached list.", "list.txt")
                .Message(259, "Sent", "Re: Quarterly report", "Bob <bob@example.com>", "alice@example.com", June2024 + 60 * Day, "Thanks, well done.");
        }

        public Archive Folder(int id, string path, int view)
        {
            // For "Inbox", LastIndexOf gives -1, so name is the whole path and parent is empty,
            // and id 2 gives the entry "0000000002-Inbox.meta".
            string name = path.Substring(path.LastIndexOf('/') + 1);
            string parent = path.Contains("/") ? path.Substring(0, path.LastIndexOf('/')) + "/" : "";
            return Add(parent + id.ToString("D10") + "-" + name + ".meta",
                "{\"id\":" + id + ",\"type\":1,\"name\":\"" + name + "\",\"Path\":\"/" + path + "\",\"metadata\":\"d2:vti" + view + "e1:vi10ee\"}");
        }

        public Archive Message(int id, string folder, string subject, string from, string to, long date, string body, string attachment = null)
        {
            // A colon becomes an underscore only in the entry name, so "Re: Quarterly report" is
            // stored as "0000000259-Re_ Quarterly report.eml", while its header and record keep
            // the colon.
            string entry = folder + "/" + id.ToString("D10") + "-" + subject.Replace(":", "_") + ".eml";
            string mime = "From: " + from + "\r\nTo: " + to + "\r\nSubject: " + subject + "\r\nDate: "
                + DateTimeOffset.FromUnixTimeSeconds(date).ToString("r") + "\r\nMIME-Version: 1.0\r\n";
            // With an attachment the body becomes multipart/mixed: the text part, then a named
            // attachment part whose content is always "milk, bread".
            if (attachment == null)
                mime += "Content-Type: text/plain; charset=utf-8\r\n\r\n" + body + "\r\n";
            else
                mime += "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n--b1\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n" + body
                    + "\r\n--b1\r\nContent-Type: text/plain; name=\"" + attachment + "\"\r\nContent-Disposition: attachment; filename=\"" + attachment
                    + "\"\r\n\r\nmilk, bread\r\n--b1--\r\n";
            // Double quotes are dropped from the sender, since one would end the JSON string
            // early.
            return Item(entry, "{\"id\":" + id + ",\"type\":5,\"date\":" + date + ",\"subject\":\"" + subject + "\",\"sender\":\"" + from.Replace("\"", "") + "\",\"Path\":\"/" + folder + "/\"}", mime);
        }

        public Archive Item(string entry, string meta, string content)
        {
            Add(entry + ".meta", meta);
            return Add(entry, content);
        }

        public Archive Add(string entry, string content)
        {
            entries.Add(new KeyValuePair<string, string>(entry, content));
            return this;
        }

        public string Write(string dir, string fileName)
        {
            string file = Path.Combine(dir, fileName);
            using (Stream stream = File.Create(file))
            using (IWriter writer = WriterFactory.Open(stream, ArchiveType.Tar, new WriterOptions(CompressionType.GZip)))
            {
                foreach (KeyValuePair<string, string> entry in entries)
                    writer.Write(entry.Key, new MemoryStream(Encoding.UTF8.GetBytes(entry.Value)), DateTime.Now);
            }
            return file;
        }
    }
}
