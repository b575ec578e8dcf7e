/*
 * Decides how an outgoing mail's attachments are handled and screens the mail before sending.
 * GetFileOperationMethod turns the dialog choice into a compress flag and a password type.
 * IsFirstMail, CheckForgettingAttachFile and CheckFileName are the checks Handler runs, and each
 * can block the send through its return value.
 */
using System;
using System.Windows.Forms;

namespace OutlookToZip
{
    public static class SendProvieder
    {
        public enum PasswordType
        {
            None = 0,
            Fixed = 1,
            Date = 2,
            Random = 3
        }

        public enum ConvertType
        {
            None = 0,
            Zip = 1,
            ZipWithCrypto = 2
        }

        /// <summary>
        /// These subject prefixes mark follow-up mails; IsFirstMail lets any subject starting with
        /// either one pass without processing.
        /// </summary>
        public const string PasswordHeaderSign = "[Password] ";
        public const string SplitFilesHeaderSign = "[Split files] ";

        public static bool GetFileOperationMethod(XMail mail, out bool isCompress, out PasswordType passwordType,
            out string? passwordArg, out int attachedFileMethod, out long sendTiming)
        {
            // These defaults apply when there are no attachments: no dialog, no compression, and
            // true is returned.
            isCompress = false;
            passwordType = PasswordType.Random;
            passwordArg = null;
            attachedFileMethod = 0;
            sendTiming = 0;

            if (mail.Attachments.Count > 0)
            {

                using (FormSendSelectCrypto selectCryptoForm = new FormSendSelectCrypto(mail))
                {
                    if (selectCryptoForm.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    attachedFileMethod = selectCryptoForm.AttachFileMethod;
                    sendTiming = selectCryptoForm.SendTiming;

                    // None sends the files as they are; ZipWithCrypto compresses with a random
                    // password; Zip, or any other value, compresses without a password.
                    switch (selectCryptoForm.ConvertType)
                    {
                        case ConvertType.None:
                            isCompress = false;
                            passwordType = PasswordType.None;
                            break;
                        case ConvertType.ZipWithCrypto:
                            isCompress = true;
                            passwordType = PasswordType.Random;
                            break;
                        case ConvertType.Zip:
                        default:
                            isCompress = true;
                            passwordType = PasswordType.None;
                            break;
                    }
                }
            }
            return true;
        }

        public static bool IsFirstMail(string? subject)
        {
            // A null subject counts as a first mail.
            if (subject != null)
            {
                if (subject.StartsWith(PasswordHeaderSign)
                    || subject.StartsWith(SplitFilesHeaderSign))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool CheckForgettingAttachFile(XMail mail)
        {
            // The prompt can appear only when there is no attachment and the subject is not null
            // and does not start with RE: in any letter case. It then looks for 添付 in the subject,
            // then in the body.
            if (mail.Attachments == null || mail.Attachments.Count == 0)
            {
                if (mail.Subject != null)
                {
                    bool mightHaveAttachment = false;
                    if (!mail.Subject.ToUpper().StartsWith("RE:"))
                    {
                        if (mail.Subject.IndexOf("添付") > -1)
                        {
                            mightHaveAttachment = true;
                        }
                        else if (mail.Body != null && mail.Body.IndexOf("添付") > -1)
                        {
                            mightHaveAttachment = true;
                        }

                        if (mightHaveAttachment)
                        {
                            if (MessageBox.Show(Properties.Resources.SendEventHandler_MessageBoxBodyDoYouForgetAttachedFile,
                                Properties.Resources.MessageBoxTitleWarning,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                // Only a No answer blocks the send; a Yes answer, or no prompt at
                                // all, returns true.
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        public static string? CheckFileName(XMail mail)
        {
            string? message = null;
            // Compares every ordered pair of attachments by exact, case-sensitive file name; for
            // example, a.txt, b.txt, a.txt match at i=0, j=2. The break leaves only the inner
            // loop, so the returned text is the same however many pairs match, and null means all
            // names differ.
            for (int i = 0; i < mail.Attachments.Count; i++)
            {
                for (int j = 0; j < mail.Attachments.Count; j++)
                {
                    if (i != j)
                    {
                        XMail.XAttachment att1 = mail.Attachments[i];
                        XMail.XAttachment att2 = mail.Attachments[j];
                        if (att1.FileName == att2.FileName)
                        {
                            message = Properties.Resources.SendEventHandler_MessageBoxBodyNotSupportSameFile;
                            break;
                        }
                    }
                }
            }
            return message;
        }

    }
}
