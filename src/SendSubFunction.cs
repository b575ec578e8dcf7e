/*
 * Helpers for the send path that read a mail's recipients, test a deferred-delivery date and
 * append a footer.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using System.Runtime.InteropServices;

namespace OutlookToZip
{
    internal static class SendSubFunction
    {
        public static bool IsValidDateTime(DateTime datetime)
        {
            // Only dates more than 100 years after the current time are rejected; past dates count
            // as valid.
            if (datetime > DateTime.Now.AddYears(100))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// To CC BCCに分けて文字列を返却する
        /// </summary>
        public static void GetEMailRecipients(MailItem mail, out string? mailTo, out string? mailCc, out string? mailBcc)
        {
            // Each list starts as null and every SMTP address is appended with a trailing
            // semicolon, so two To recipients give two addresses each followed by ';'. A type with
            // no recipients stays null.
            mailTo = null;
            mailCc = null;
            mailBcc = null;

            Recipients recipients = mail.Recipients;
            foreach (Recipient recipient in recipients)
            {
                AddressEntry addressEntry = recipient.AddressEntry;
                string smtpAddress = EMailAddressHelper.GetSMTPEMailAddress(addressEntry);
                // Each COM object taken in the loop is released as soon as it has been used.
                Marshal.ReleaseComObject(addressEntry);
                switch (recipient.Type)
                {
                    case (int)OlMailRecipientType.olTo:
                        mailTo += smtpAddress + ";";
                        break;
                    case (int)OlMailRecipientType.olCC:
                        mailCc += smtpAddress + ";";
                        break;
                    case (int)OlMailRecipientType.olBCC:
                        mailBcc += smtpAddress + ";";
                        break;
                    default:
                        break;
                }
                Marshal.ReleaseComObject(recipient);
            }
            Marshal.ReleaseComObject(recipients);
        }

        public static void AddAd(MailItem mail)
        {
            // The footer is added only to plain-text and HTML bodies; any other body format is
            // left unchanged.
            if (mail.BodyFormat == OlBodyFormat.olFormatPlain)
            {
                mail.Body += "\r\n\r\n\r\n" + "Powered by OutlookCrypto family";
            }
            else if (mail.BodyFormat == OlBodyFormat.olFormatHTML)
            {
                mail.HTMLBody += "<br><br><br>" + "Powered by OutlookCrypto family";
            }
        }
    }
}
