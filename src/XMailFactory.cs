/*
 * Copies an Outlook MailItem into an XMail. It copies the ID, subject, body and received time,
 * resolves the SMTP addresses of the sender and each recipient, and saves the attachments into a
 * new folder under the send-file cache. Each COM object fetched along the way is released with
 * Marshal.ReleaseComObject, in most cases inside finally. Attachment paths are checked by
 * IsInsideFolder before anything is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace OutlookToZip
{
    internal static class XMailFactory
    {
        /// <summary>
        /// The year is padded to four digits and the random number to five. random.Next(100000)
        /// gives 0 to 99999, so it fits in the five digits.
        /// </summary>
        private static string FileFormat = "CompressFile{0:0000}{1:00000}";
        // One generator for every mail: a new Random is seeded from the clock, so two made
        // within the same tick draw the same numbers.
        private static Random random = new Random();

        public static XMail GetXMail(MailItem mail)
        {
            XMail item = new XMail();
            item.ID = mail.EntryID;
            item.Subject = mail.Subject;
            item.Body = mail.Body;

            // The sender is taken from the Sender address entry if there is one, otherwise from
            // the sending account's SMTP address, and otherwise from SenderEmailAddress as it
            // stands.
            if (mail.Sender != null)
            {
                var addressEntry = mail.Sender;
                try
                {
                    item.SenderSmtpEMailAddress = EMailAddressHelper.GetSMTPEMailAddress(addressEntry);
                }
                finally
                {
                    Marshal.ReleaseComObject(addressEntry);
                }
            }
            else
            {
                var account = mail.SendUsingAccount;
                if (account != null)
                {
                    try
                    {
                        item.SenderSmtpEMailAddress = account.SmtpAddress;
                    }
                    finally
                    {
                        Marshal.ReleaseComObject(account);
                    }
                }
                else
                    item.SenderSmtpEMailAddress = mail.SenderEmailAddress;
            }

            item.Recipients = new List<XMail.XRecipient>();
            item.ReceivedDate = mail.ReceivedTime;

            var recipients = mail.Recipients;
            // Outlook collections are numbered from 1, so index i reads item i + 1.
            for (int i = 0; i < recipients.Count; i++)
            {
                var recipient = recipients[i + 1];
                var addressEntry = recipient.AddressEntry;
                try
                {
                    XMail.XRecipient xrecipient = new XMail.XRecipient();
                    xrecipient.Name = recipient.Name;
                    // Types other than To, CC and BCC leave RecipentType at its default value.
                    switch (recipient.Type)
                    {
                        case (int)OlMailRecipientType.olTo: xrecipient.RecipentType = XMail.RecipientType.TO; break;
                        case (int)OlMailRecipientType.olCC: xrecipient.RecipentType = XMail.RecipientType.CC; break;
                        case (int)OlMailRecipientType.olBCC: xrecipient.RecipentType = XMail.RecipientType.BCC; break;
                    }
                    xrecipient.SmtpEMailAddress = EMailAddressHelper.GetSMTPEMailAddress(addressEntry);
                    item.Recipients.Add(xrecipient);
                }
                finally
                {
                    // Both the address entry and the recipient are released even when the address
                    // lookup throws.
                    Marshal.ReleaseComObject(addressEntry);
                    Marshal.ReleaseComObject(recipient);
                }
            }
            Marshal.ReleaseComObject(recipients);
            
            item.Attachments = new List<XMail.XAttachment>();
            // The folder name is "CompressFile", the four-digit year and a random number padded to
            // five digits, e.g. 2024 and 417 give CompressFile202400417; a number whose folder is
            // already there is drawn again, so no two mails share a folder.
            do
            {
                // The year comes from the current clock, not from the mail's received time.
                item.AttachmentsFolder = Path.Combine(AppFolder.GetSendFileCache(), String.Format(FileFormat, DateTime.Now.Year, random.Next(100000)));
            }
            while (Directory.Exists(item.AttachmentsFolder));
            if (!Directory.Exists(item.AttachmentsFolder))
                Directory.CreateDirectory(item.AttachmentsFolder);

            var attachments = mail.Attachments;
            try
            {
                for (int i = 1; i <= attachments.Count; i++)
                {
                    var attachment = attachments[i];
                    try
                    {
                        // An attachment's FileName may contain ".." or be a rooted path, and
                        // Path.Combine then returns the rooted part alone. IsInsideFolder catches
                        // both cases.
                        var path = Path.Combine(item.AttachmentsFolder, attachment.FileName);
                        // A skipped attachment is not saved and is left out of item.Attachments.
                        if (!IsInsideFolder(item.AttachmentsFolder, path))
                            continue;
                        attachment.SaveAsFile(path);
                        // Size is Outlook's reported attachment size, not the size of the saved
                        // file.
                        item.Attachments.Add(new XMail.XAttachment() { FileName = attachment.FileName, FilePath = path, Size = attachment.Size });
                    }
                    catch
                    {
                        //一時ファイル保存 エラーの場合無視
                    }
                    finally
                    {
                        Marshal.ReleaseComObject(attachment);
                    }
                }
            }
            finally
            {
                Marshal.ReleaseComObject(attachments);
            }

            return item;

        }

        /// <summary>
        /// The separator is appended so that a sibling folder such as CompressFile2024001234 does
        /// not pass the prefix test for CompressFile202400123. The length check rejects a path that
        /// resolves to the folder itself. For example, folder C:\c\F and file "..\x" give C:\c\x,
        /// which does not start with C:\c\F\, so the method returns false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            var baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase) && full.Length > baseFull.Length;
        }
    }
}
