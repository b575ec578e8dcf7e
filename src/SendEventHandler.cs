/*
 * Intercepts an outgoing Outlook mail and, depending on the user's choice, replaces its
 * attachments with one zip file, optionally protected by a random password that a separate mail
 * delivers. Handler runs its checks in order (follow-up mail, forgotten attachment, dialog choice,
 * duplicate names), then compresses, queues the password step and swaps the attachments; setting
 * Cancel at any step stops the send. SerializeProcess keeps a static queue of wait forms and shows
 * them one at a time, each one's closing starting the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using IApplication = Microsoft.Office.Interop.Outlook.Application;

namespace OutlookToZip
{
    internal static class SendEventHandler
    {
        /// <summary>
        /// OutlookCryptoからのメールの送信を管理する。
        /// </summary>
        public static void Handler(object Item, ref bool Cancel)
        {
            MailItem? mail = Item as MailItem;
            IApplication? application = null;
            try
            {
                if (mail != null)
                {
                    // A mail whose subject starts with the password or split-files header goes out
                    // unchanged, which keeps the password mail built by SendPassword from being
                    // processed again.
                    if (!SendProvieder.IsFirstMail(mail.Subject))
                    {
                        return;
                    }

                    application = mail.Application;
                    XMail xmail = XMailFactory.GetXMail(mail);

                    // This returns false only when the user answers No to the forgotten-attachment
                    // prompt.
                    if (!SendProvieder.CheckForgettingAttachFile(xmail))
                    {
                        Cancel = true;
                        return;
                    }

                    bool isCompress = false;
                    SendProvieder.PasswordType passwordType;
                    string? passwordArg = null;
                    int attachFileMethod = 0;
                    long sendTiming = 0;
                    // With no attachments this succeeds without a dialog and leaves isCompress
                    // false; closing the dialog without a choice returns false.
                    if (!SendProvieder.GetFileOperationMethod(xmail, out isCompress, out passwordType,
                            out passwordArg, out attachFileMethod, out sendTiming))
                    {
                        Cancel = true;
                        return;
                    }

                    if (isCompress)
                    {
                        // The name check runs only when compressing; a non-null result is the
                        // error text to show.
                        string? message = SendProvieder.CheckFileName(xmail);
                        if (message != null)
                        {
                            MessageBox.Show(message,
                                Properties.Resources.MessageBoxTitleError,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            Cancel = true;
                            return;
                        }
                    }

                    string? password = null;
                    string attachmentsZipFile = null!;
                    if (isCompress)
                    {
                        // The attachments folder is zipped into its own parent directory; if that
                        // fails, Cancel is set and the queue is cleared below.
                        if (CompressProvider.CompressSingleFolder(xmail.AttachmentsFolder, Path.GetDirectoryName(xmail.AttachmentsFolder),
                            passwordType, passwordArg, out attachmentsZipFile, out password))
                        {
                            // Only a random password needs delivering. SendPassword either sends a
                            // deferred password mail at once and returns null, or returns a
                            // countdown form that is queued to run after this send.
                            if (passwordType == SendProvieder.PasswordType.Random)
                            {
                                IFormWait? form = SendPassword.Send(application, mail, password);
                                if (form != null)
                                {
                                    SerializeProcess.Enqueue(form);
                                }
                            }
                            else
                            {
                                // Without a random password the footer goes into the original
                                // mail; with one, SendPassword adds it to the password mail
                                // instead.
                                SendSubFunction.AddAd(mail);
                            }
                            Cancel = false;
                        }
                        else
                        {
                            Cancel = true;
                        }
                    }

                    // When not compressing, Cancel keeps the value it had on entry, and
                    // ReplaceAttachedFile leaves the attachments alone.
                    if (!Cancel)
                    {
                        ReplaceAttachedFile(mail, attachmentsZipFile, isCompress);
                        SerializeProcess.StartSerializeProcess();
                    }
                    else
                    {
                        // This disposes any form queued during this call, so no password goes out
                        // for a cancelled mail.
                        SerializeProcess.Clear();
                    }

                    // The temporary zip is removed after it has been attached; a failed delete is
                    // ignored.
                    if (attachmentsZipFile != null)
                    {
                        if (File.Exists(attachmentsZipFile))
                        {
                            try
                            {
                                File.Delete(attachmentsZipFile);
                            }
                            catch { }
                        }
                    }
                }
            }
            finally
            {
                if (mail != null)
                {
                    // Releasing in finally covers every return path above.
                    Marshal.ReleaseComObject(mail);
                }
                if (application != null)
                {
                    Marshal.ReleaseComObject(application);
                }
            }
        }

        /// <summary>
        /// When isCompress is true, this removes every attachment and adds the zip in their place;
        /// otherwise it changes nothing.
        /// </summary>
        private static void ReplaceAttachedFile(MailItem mail, string file, bool isCompress)
        {
            Attachments attachments = mail.Attachments;
            try
            {
                if (isCompress)
                {
                    int count = attachments.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Outlook collections are indexed from 1 and shift down after each
                        // removal, so removing item 1 Count times empties the list; for example,
                        // three attachments take three Remove(1) calls.
                        attachments.Remove(1);
                    }
                }
                if (isCompress)
                {
                    attachments.Add(file);
                }
            }
            finally
            {
                Marshal.ReleaseComObject(attachments);
            }
        }

        /// <summary>
        /// Holds wait forms that are shown strictly one after another. The queue is static, so
        /// forms from one send stay queued until StartSerializeProcess or Clear runs.
        /// </summary>
        public static class SerializeProcess
        {
            private static Queue<IFormWait> SerializeQueue = new Queue<IFormWait>();

            public static void Enqueue(IFormWait form)
            {
                SerializeQueue.Enqueue(form);
            }

            public static IFormWait Dequeue()
            {
                return SerializeQueue.Dequeue();
            }

            public static void Clear()
            {
                while (SerializeQueue.Count > 0)
                {
                    SerializeQueue.Dequeue().Dispose();
                }
            }

            public static void StartSerializeProcess()
            {
                if (SerializeQueue.Count > 0)
                {
                    IFormWait form = Dequeue();
                    // The next form is shown only when this one closes without IsCanceled; a
                    // cancelled form empties the rest of the queue.
                    form.FormClosed += delegate (object? o, FormClosedEventArgs e)
                    {
                        if (!form.IsCanceled)
                        {
                            StartSerializeProcess();
                        }
                        else
                        {
                            Clear();
                        }
                    };
                    form.StartPosition = FormStartPosition.CenterScreen;
                    // The form is shown modeless with the active Outlook window as owner, so
                    // Handler returns while the countdown runs.
                    OfficeWin32Window owner = OutlookDialog.GetActiveWindowHwnd();
                    form.Show(owner);
                }
            }
        }
    }
}
