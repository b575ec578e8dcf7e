/*
 * Holds mail fields and two nested record types, one for a recipient and one for an attachment,
 * with no behaviour of its own.
 */
using System;
using System.Collections.Generic;

namespace OutlookToZip
{
    /// <summary>
    /// A copy of a mail's fields taken when it is sent, with its attachments saved as files in
    /// AttachmentsFolder.
    /// </summary>
    public class XMail
    {
        /// <summary>
        /// Values run 0 to 2, one below Outlook's olTo, olCC and olBCC (1 to 3), so the two do not
        /// convert by a cast.
        /// </summary>
        public enum RecipientType
        {
            TO,
            CC,
            BCC
        }

        public string? ID { get; set; }

        public string? Subject { get; set; }

        public string? Body { get; set; }

        public string? SenderSmtpEMailAddress { get; set; }

        public DateTime ReceivedDate { get; set; }

        /// <summary>
        /// Both lists start empty, so a new XMail can be filled without creating them.
        /// </summary>
        public List<XRecipient> Recipients { get; set; } = new List<XRecipient>();

        public List<XAttachment> Attachments { get; set; } = new List<XAttachment>();

        public string AttachmentsFolder { get; set; } = "";

        public class XRecipient
        {
            public string? Name { get; set; }

            public RecipientType RecipentType { get; set; }

            public string? SmtpEMailAddress { get; set; }
        }

        public class XAttachment
        {
            public string? FileName { get; set; }

            public string? FilePath { get; set; }

            public int Size { get; set; }
        }
    }
}
