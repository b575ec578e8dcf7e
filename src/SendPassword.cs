/*
 * Builds the mail that carries the zip password to the same recipients as the original and decides
 * when it goes out. If the original is deferred, the password mail is sent at once with delivery
 * set two minutes later. Otherwise a countdown form is returned, and its timer sends the mail when
 * the count ends unless the user confirms cancellation. The form is not shown here;
 * SerializeProcess shows it, and its closing drives the queue.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using IApplication = Microsoft.Office.Interop.Outlook.Application;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OutlookToZip
{
    internal static class SendPassword
    {

        public static IFormWait Send(IApplication application, MailItem mail, string password)
        {
            MailItem? passwordMail = application.CreateItem(OlItemType.olMailItem) as MailItem;

            SendSubFunction.GetEMailRecipients(mail, out string? mailTo, out string? mailCc, out string? mailBcc);
            string? mailSubject = mail.Subject;

            // The body is the configured lead-in text, a blank line, then the password in plain
            // text.
            string mailBody = CryptoSetting.Instance.BeforeTextForPasswordEMail + "\r\n\r\n" + "Password: " + password;


            EMailAddressHelper.CopySenderAccount(mail, passwordMail);
            passwordMail.To = mailTo;
            passwordMail.CC = mailCc;
            passwordMail.BCC = mailBcc;
            // The header prefix makes IsFirstMail skip this mail when it passes through the send
            // handler.
            passwordMail.Subject = SendProvieder.PasswordHeaderSign + mailSubject;
            passwordMail.Body = mailBody;
            SendSubFunction.AddAd(passwordMail);

            // A date more than 100 years ahead is treated as no deferred time.
            if (SendSubFunction.IsValidDateTime(mail.DeferredDeliveryTime))
            {
                passwordMail.DeferredDeliveryTime = mail.DeferredDeliveryTime.AddMinutes(2);
                passwordMail.Send();
                // A null result tells Handler there is no form to queue.
                return null!;
            }
            else
            {
                Recipients? recipients = mail.Recipients;
                string message = string.Empty;
                // The recipient names, joined with spaces, become the text shown in the countdown
                // form.
                foreach (Recipient recipient in recipients)
                {
                    message += recipient.Name + "     ";
                    Marshal.ReleaseComObject(recipient);
                }
                Marshal.ReleaseComObject(recipients);

                FormWaitWithTelop form = new FormWaitWithTelop(message);
                form.Shown += delegate (object? sender1, EventArgs e1)
                {
                    Timer timer = new Timer();
                    // This uses the timer's default Interval of 100 ms, so max is WaitSecond times
                    // 10 ticks; for example, 5 seconds gives a max of 50.
                    int max = form.WaitSecond * (1000 / timer.Interval);

                    form.UIProgressBar.Style = ProgressBarStyle.Blocks;
                    form.UIProgressBar.Maximum = max;
                    int counter = 0;
                    timer.Interval = 100;
                    timer.Tick += delegate (object? sender2, EventArgs e2)
                    {
                        bool isCanceled = false;
                        // The timer is paused while the Yes/No prompt is open. No clears
                        // IsCanceled and the countdown goes on; Yes skips sending and falls
                        // through to cleanup.
                        if (form.IsCanceled)
                        {
                            timer.Enabled = false;
                            DialogResult result = MessageBox.Show(Properties.Resources.SendEventHandler_MessageBoxBodyDoYouCancelToSendPassword,
                                Properties.Resources.MessageBoxTitleWarning,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning);
                            timer.Enabled = true;
                            if (result == DialogResult.No)
                            {
                                form.IsCanceled = false;
                            }
                            else
                            {
                                isCanceled = true;
                            }
                        }

                        if (!isCanceled)
                        {
                            // This gives the seconds left for display. With max 50 and Interval
                            // 100 it is ceil(5) minus trunc(counter / 10), so counter 0 shows 5
                            // and counter 15 shows 4.
                            double dispRestSecond = Math.Ceiling((double)max * timer.Interval / 1000) - Math.Truncate((double)counter * timer.Interval / 1000);
                            form.UIMessage.Text = string.Format(Properties.Resources.SendEventHandler_MessageBoxBodySendPasswordAfterXSecond, dispRestSecond);
                            form.UIProgressBar.Value = counter;

                            if (counter >= max)
                            {
                                timer.Stop();
                                try
                                {
                                    // A send failure is reported in a message box; cleanup and
                                    // closing still follow.
                                    passwordMail.Send();
                                }
                                catch
                                {
                                    MessageBox.Show(Properties.Resources.SendEventHandler_MessageBoxBodyCannotSendPassword,
                                        Properties.Resources.MessageBoxTitleError,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                counter++;
                                // Each tick returns early until the count ends, so cleanup runs
                                // only once, after sending or cancelling.
                                return;
                            }
                        }

                        Marshal.ReleaseComObject(passwordMail);
                        timer.Stop();
                        timer.Dispose();
                        // Closing raises FormClosed, where SerializeProcess starts the next form,
                        // or clears the queue if IsCanceled is still true.
                        form.Close();
                        form.Dispose();
                    };
                    timer.Enabled = true;
                    timer.Start();
                };

                return form;
            }
        }

    }
}
