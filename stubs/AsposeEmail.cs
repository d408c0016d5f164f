// Stand-in for the commercial mail library the program was written against, which cannot be
// had here. Only the members the program calls. The licence always refuses; the IMAP client
// hands on to MailKit; the Exchange (EWS) client is a plain stand-in mailbox server on local
// disk: one directory a mailbox under the folder named by the EXCHANGE_STANDIN_DIR setting
// (environment; default <temp>/exchange-standin), folders as directories, items as .eml files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("No licence can be granted by this stand-in.");
        }
    }

    public class MailAddress
    {
        public MailAddress(string address, string displayName = "")
        {
            Address = address;
            DisplayName = displayName;
        }

        public string Address { get; }
        public string DisplayName { get; }
    }

    public class Contact
    {
        public string DisplayName { get; set; }
        public List<MailAddress> EmailAddresses { get; } = new List<MailAddress>();
    }
}

namespace Aspose.Email.Clients
{
    public class OAuthNetworkCredential : NetworkCredential
    {
        public OAuthNetworkCredential(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }
    }
}

namespace Aspose.Email.Clients.Imap
{
    using MailKit;
    using MailKit.Net.Imap;
    using MailKit.Security;
    using MimeKit;

    public class ImapClient : IDisposable
    {
        private readonly MailKit.Net.Imap.ImapClient client = new MailKit.Net.Imap.ImapClient();

        public ImapClient(string host, int port, string username, string password)
        {
            client.Connect(host, port, SecureSocketOptions.Auto);
            client.Authenticate(username, password);
        }

        public int Timeout
        {
            get { return client.Timeout; }
            set { client.Timeout = value; }
        }

        private string ServerPath(string path)
        {
            char separator = client.PersonalNamespaces[0].DirectorySeparator;
            string[] parts = path.Split(new[] { '\\', '/', separator }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(separator.ToString(), parts);
        }

        public bool ExistFolder(string path)
        {
            try
            {
                client.GetFolder(ServerPath(path));
                return true;
            }
            catch (FolderNotFoundException)
            {
                return false;
            }
        }

        public void CreateFolder(string path)
        {
            char separator = client.PersonalNamespaces[0].DirectorySeparator;
            IMailFolder parent = client.GetFolder(client.PersonalNamespaces[0]);
            foreach (string name in ServerPath(path).Split(separator))
            {
                IMailFolder child = parent.GetSubfolders().FirstOrDefault(f => f.Name == name);
                parent = child ?? parent.Create(name, true);
            }
        }

        /// <summary>Appends one RFC 822 message to the folder, creating the folder when missing.</summary>
        public void AppendMessage(string path, Stream message)
        {
            if (!ExistFolder(path))
                CreateFolder(path);
            client.GetFolder(ServerPath(path)).Append(MimeMessage.Load(message));
        }

        public void Dispose()
        {
            if (client.IsConnected)
                client.Disconnect(true);
            client.Dispose();
        }
    }
}

namespace Aspose.Email.Clients.Exchange
{
    public enum ExchangeFolderType
    {
        Mail,
        Calendar,
        Contacts,
        Tasks
    }

    public class ExchangeFolderInfo
    {
        public string Uri { get; set; }
        public string DisplayName { get; set; }
        public ExchangeFolderType FolderType { get; set; }
    }

    public class ExchangeMailboxInfo
    {
        internal ExchangeMailboxInfo(string root)
        {
            RootUri = root;
        }

        public string RootUri { get; }
        public string InboxUri => Path.Combine(RootUri, "Inbox");
        public string SentItemsUri => Path.Combine(RootUri, "Sent Items");
        public string DraftsUri => Path.Combine(RootUri, "Drafts");
        public string DeletedItemsUri => Path.Combine(RootUri, "Deleted Items");
        public string JunkeMailsUri => Path.Combine(RootUri, "Junk Email");
        public string JournalUri => Path.Combine(RootUri, "Journal");
        public string CalendarUri => Path.Combine(RootUri, "Calendar");
        public string ContactsUri => Path.Combine(RootUri, "Contacts");
        public string TasksUri => Path.Combine(RootUri, "Tasks");
        public string NotesUri => Path.Combine(RootUri, "Notes");
    }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public enum ItemChoice
    {
        SmtpAddress
    }

    public interface IEWSClient : IDisposable
    {
        bool UseSlashAsFolderSeparator { get; set; }
        Contact[] ListMailboxes();
        ExchangeMailboxInfo GetMailboxInfo(string mailboxAddress);
        void ImpersonateUser(ItemChoice choice, string mailboxAddress);
        ExchangeFolderInfo GetFolderInfo(string folderUri);
        bool FolderExists(string parentUri, string folderPath, out ExchangeFolderInfo folderInfo);
        ExchangeFolderInfo CreateFolder(string parentUri, string folderPath);
        ExchangeFolderInfo CreateFolder(string parentUri, string folderPath, ExchangeFolderType folderType);
        void AppendMessage(string folderUri, byte[] message);
    }

    public static class EWSClient
    {
        /// <summary>Signs in with a token issued by the sign-in stand-in (its account).</summary>
        public static IEWSClient GetEWSClient(string url, NetworkCredential credentials)
        {
            return new StandInMailboxServer(url, ((OAuthNetworkCredential)credentials).AccessToken);
        }

        /// <summary>Signs in with a mailbox address and password (any password is accepted).</summary>
        public static IEWSClient GetEWSClient(string url, string username, string password)
        {
            return new StandInMailboxServer(url, username);
        }
    }

    internal class StandInMailboxServer : IEWSClient
    {
        private readonly string root;

        public StandInMailboxServer(string url, string account)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
                throw new WebException("Invalid EWS URL: " + url);
            root = Environment.GetEnvironmentVariable("EXCHANGE_STANDIN_DIR") ?? Path.Combine(Path.GetTempPath(), "exchange-standin");
            GetMailboxInfo(account);
        }

        public bool UseSlashAsFolderSeparator { get; set; } = true;

        public Contact[] ListMailboxes()
        {
            return Directory.GetDirectories(root).OrderBy(d => d, StringComparer.Ordinal).Select(d =>
            {
                string address = Path.GetFileName(d);
                Contact contact = new Contact { DisplayName = address.Split('@')[0] };
                contact.EmailAddresses.Add(new MailAddress(address));
                return contact;
            }).ToArray();
        }

        public ExchangeMailboxInfo GetMailboxInfo(string mailboxAddress)
        {
            string mailbox = Path.Combine(root, mailboxAddress ?? "");
            if (string.IsNullOrEmpty(mailboxAddress) || !Directory.Exists(mailbox))
                throw new WebException("The mailbox does not exist: " + mailboxAddress);
            return new ExchangeMailboxInfo(mailbox);
        }

        public void ImpersonateUser(ItemChoice choice, string mailboxAddress)
        {
            // In this stub this only checks that the mailbox exists and changes nothing for later
            // calls, unlike the Aspose client, whose later requests act as that user.
            GetMailboxInfo(mailboxAddress);
        }

        public ExchangeFolderInfo GetFolderInfo(string folderUri)
        {
            if (!Directory.Exists(folderUri))
                throw new WebException("The folder does not exist: " + folderUri);
            return new ExchangeFolderInfo { Uri = folderUri, DisplayName = Path.GetFileName(folderUri) };
        }

        private string FolderPath(string parentUri, string folderPath)
        {
            char[] separators = UseSlashAsFolderSeparator ? new[] { '/' } : new char[0];
            string[] names = UseSlashAsFolderSeparator
                ? folderPath.Split(separators, StringSplitOptions.RemoveEmptyEntries)
                : new[] { folderPath.Trim('/').Replace('/', '_') };
            return Path.Combine(new[] { parentUri }.Concat(names).ToArray());
        }

        public bool FolderExists(string parentUri, string folderPath, out ExchangeFolderInfo folderInfo)
        {
            string path = FolderPath(parentUri, folderPath);
            folderInfo = Directory.Exists(path) ? GetFolderInfo(path) : null;
            return folderInfo != null;
        }

        public ExchangeFolderInfo CreateFolder(string parentUri, string folderPath)
        {
            return CreateFolder(parentUri, folderPath, ExchangeFolderType.Mail);
        }

        public ExchangeFolderInfo CreateFolder(string parentUri, string folderPath, ExchangeFolderType folderType)
        {
            string path = FolderPath(parentUri, folderPath);
            Directory.CreateDirectory(path);
            ExchangeFolderInfo info = GetFolderInfo(path);
            info.FolderType = folderType;
            return info;
        }

        public void AppendMessage(string folderUri, byte[] message)
        {
            GetFolderInfo(folderUri);
            File.WriteAllBytes(Path.Combine(folderUri, Guid.NewGuid().ToString("N") + ".eml"), message);
        }

        public void Dispose()
        {
        }
    }
}
