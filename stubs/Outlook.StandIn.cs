// The Outlook stand-in (see README.md): an application with one sending account, mail items that
// hold their fields, and an outbox folder that receives every mail that is sent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    [ComVisible(true)]
    public class OutlookApplication : Application, IServiceProvider
    {
        public OutlookApplication(string accountSmtpAddress, string outboxFolder)
        {
            Account = new OutlookAccount { SmtpAddress = accountSmtpAddress };
            OutboxFolder = outboxFolder;
            Explorer = new OutlookExplorer { Text = "Inbox - " + accountSmtpAddress + " - Outlook" };
        }

        public OutlookAccount Account { get; }

        public string OutboxFolder { get; }

        public OutlookExplorer Explorer { get; }

        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        /// <summary>
        /// ItemType is ignored and a mail item always comes back, whereas Outlook creates an item
        /// of the type asked for.
        /// </summary>
        public object CreateItem(OlItemType ItemType) => ComWrapper.Wrap<MailItem>(NewMail());

        public OutlookMail NewMail() => new OutlookMail(this);

        public object ActiveWindow() => Explorer;

        public object GetService(Type serviceType) => serviceType == typeof(Application) ? this : null;

        /// <summary>
        /// Raises ItemSend with a fresh wrapper of the mail and, unless a handler cancels,
        /// delivers it. Returns whether it was delivered.
        /// </summary>
        internal bool Send(OutlookMail mail)
        {
            bool cancel = false;
            ItemSend?.Invoke(ComWrapper.Wrap<MailItem>(mail), ref cancel);
            if (cancel)
                return false;

            // Outlook hands a sent mail to its transport; this stub instead writes it to a new
            // folder under the outbox, named mail0001, mail0002 and so on from the count of
            // folders already there.
            Directory.CreateDirectory(OutboxFolder);
            string folder = Path.Combine(OutboxFolder, "mail" + (Directory.GetDirectories(OutboxFolder).Length + 1).ToString("0000"));
            Directory.CreateDirectory(folder);
            DateTime deferred = mail.DeferredDeliveryTime;
            File.WriteAllText(Path.Combine(folder, "mail.txt"),
                "From: " + mail.Account.SmtpAddress + "\r\n" +
                "To: " + mail.To + "\r\n" +
                "CC: " + mail.CC + "\r\n" +
                "BCC: " + mail.BCC + "\r\n" +
                "Subject: " + mail.Subject + "\r\n" +
                "DeferredDeliveryTime: " + (deferred.Year == 4501 ? "" : deferred.ToString("yyyy-MM-dd HH:mm:ss")) + "\r\n" +
                "BodyFormat: " + mail.BodyFormat + "\r\n\r\n" +
                (mail.BodyFormat == OlBodyFormat.olFormatHTML ? mail.HTMLBody : mail.Body));
            foreach (OutlookAttachment attachment in mail.Items.List)
                File.WriteAllBytes(Path.Combine(folder, attachment.FileName), attachment.Content);
            Console.WriteLine("Delivered: " + folder + " \"" + mail.Subject + "\" to " + mail.To);
            return true;
        }
    }

    [ComVisible(true)]
    public class OutlookMail : MailItem
    {
        private static readonly DateTime NoDate = new DateTime(4501, 1, 1);
        private readonly OutlookApplication application;
        private readonly OutlookRecipients recipients = new OutlookRecipients();
        private string body = "";

        internal OutlookMail(OutlookApplication application)
        {
            this.application = application;
            Account = application.Account;
        }

        internal OutlookAccount Account { get; private set; }

        internal OutlookAttachments Items { get; } = new OutlookAttachments();

        public Application Application => ComWrapper.Wrap<Application>(application);

        public string EntryID => "";

        public string Subject { get; set; } = "";

        public string To { get => recipients.Addresses(1); set => recipients.Set(1, value); }

        public string CC { get => recipients.Addresses(2); set => recipients.Set(2, value); }

        public string BCC { get => recipients.Addresses(3); set => recipients.Set(3, value); }

        /// <summary>
        /// An HTML mail's plain body is its HTML without tags; setting it replaces the HTML.
        /// </summary>
        public string Body
        {
            get => BodyFormat == OlBodyFormat.olFormatHTML ? WebUtility.HtmlDecode(Regex.Replace(HTMLBody, "<[^>]*>", "")) : body;
            set
            {
                body = value;
                if (BodyFormat == OlBodyFormat.olFormatHTML)
                    HTMLBody = WebUtility.HtmlEncode(value).Replace("\r\n", "<br>");
            }
        }

        public string HTMLBody { get; set; } = "";

        public OlBodyFormat BodyFormat { get; set; } = OlBodyFormat.olFormatPlain;

        public AddressEntry Sender => null;

        public string SenderEmailAddress => Account.SmtpAddress;

        public Account SendUsingAccount
        {
            get => ComWrapper.Wrap<Account>(Account);
            set => Account = (OutlookAccount)ComWrapper.Unwrap(value);
        }

        public Recipients Recipients => ComWrapper.Wrap<Recipients>(recipients);

        public Attachments Attachments => ComWrapper.Wrap<Attachments>(Items);

        public OleDate ReceivedTime => NoDate;

        public OleDate DeferredDeliveryTime { get; set; } = NoDate;

        public void Send() => SendByUser();

        /// <summary>
        /// Sends as the user's Send does; false when the add-in cancelled the send.
        /// </summary>
        public bool SendByUser() => application.Send(this);
    }

    [ComVisible(true)]
    public class OutlookRecipients : Recipients
    {
        private readonly List<OutlookRecipient> list = new List<OutlookRecipient>();

        public int Count => list.Count;

        /// <summary>
        /// Only numeric indexes work here, while Outlook's Recipients also accept a name.
        /// </summary>
        public Recipient this[object Index] => ComWrapper.Wrap<Recipient>(list[(int)Index - 1]);

        public IEnumerator GetEnumerator() => list.Select(r => ComWrapper.Wrap<Recipient>(r)).ToList().GetEnumerator();

        internal string Addresses(int type) => string.Join(";", list.Where(r => r.Type == type).Select(r => r.Address));

        /// <summary>
        /// Replaces the recipients of one type with the ";"-separated entries, each an address or
        /// "Name &lt;address&gt;".
        /// </summary>
        internal void Set(int type, string value)
        {
            list.RemoveAll(r => r.Type == type);
            foreach (string entry in (value ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match match = Regex.Match(entry.Trim(), "^(.*)<(.+)>$");
                string address = match.Success ? match.Groups[2].Value.Trim() : entry.Trim();
                string name = match.Success && match.Groups[1].Value.Trim().Length > 0 ? match.Groups[1].Value.Trim() : address;
                if (address.Length > 0)
                    list.Add(new OutlookRecipient { Name = name, Type = type, Address = address });
            }
        }
    }

    [ComVisible(true)]
    public class OutlookRecipient : Recipient, AddressEntry
    {
        public string Name { get; set; }

        public int Type { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Every recipient reports SMTP here, while Outlook reports EX for Exchange entries.
        /// </summary>
        string AddressEntry.Type => "SMTP";

        public AddressEntry AddressEntry => ComWrapper.Wrap<AddressEntry>(this);

        /// <summary>
        /// Every entry here is an SMTP entry, which has no Exchange user.
        /// </summary>
        public ExchangeUser GetExchangeUser() => null;
    }

    [ComVisible(true)]
    public class OutlookAccount : Account
    {
        public string SmtpAddress { get; set; }
    }

    [ComVisible(true)]
    public class OutlookAttachments : Attachments
    {
        internal List<OutlookAttachment> List { get; } = new List<OutlookAttachment>();

        public int Count => List.Count;

        public Attachment this[object Index] => ComWrapper.Wrap<Attachment>(List[(int)Index - 1]);

        /// <summary>
        /// Takes a copy of the file's bytes at once, as Outlook keeps its own copy.
        /// </summary>
        public Attachment Add(object Source, [Optional] object Type, [Optional] object Position, [Optional] object DisplayName)
        {
            // Source must be a file path here, where Outlook also accepts an Outlook item. Type,
            // Position and DisplayName are ignored, while Outlook uses DisplayName for the
            // attachment's name.
            string path = (string)Source;
            var attachment = new OutlookAttachment { FileName = Path.GetFileName(path), Content = File.ReadAllBytes(path) };
            List.Add(attachment);
            return ComWrapper.Wrap<Attachment>(attachment);
        }

        public void Remove(int Index) => List.RemoveAt(Index - 1);
    }

    [ComVisible(true)]
    public class OutlookAttachment : Attachment
    {
        public string FileName { get; set; }

        public byte[] Content { get; set; }

        public int Size => Content.Length;

        public void SaveAsFile(string Path) => File.WriteAllBytes(Path, Content);
    }
}
