using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OutlookStandIn;
using Xunit;
using static OutlookToZip.Tests.Dialogs;

namespace OutlookToZip.Tests
{
    /// <summary>
    /// Each job as a user runs it: a mail sent through the stand-in Outlook, the add-in's windows
    /// answered, and what was delivered read from the outbox.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Zipped mails get three line breaks and then this line after the body; "send without zip"
        /// and pass-through mails end at the body instead.
        /// </summary>
        private const string Footer = "Powered by OutlookCrypto family";

        [Fact]
        public void AboutShowsNameAndVersion() => Host.Run(outlook =>
        {
            // The About button's window is answered with OK and recorded as "caption: message".
            using (var dialogs = new Dialogs("OK"))
            {
                ((Button)outlook.Explorer.Buttons.Controls.Find("btnAbout", false).Single()).PerformClick();
                // The message is the product name followed by the add-in assembly's version.
                Assert.Equal("Information: OutlookToZip " + typeof(ThisAddIn).Assembly.GetName().Version, dialogs.Seen.Single());
            }
        });

        [Fact]
        public void ZipReplacesTheAttachmentsWithOneZip() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"), NewFile("b.txt", "second"));
            // Answering "Zip" in the choice window makes SendByUser return true with one
            // unencrypted zip in place of both files.
            using (new Dialogs("Zip"))
                Assert.True(mail.SendByUser());

            var sent = Delivered(outlook).Single();
            // The display name is dropped and only the SMTP address is written, with the To and CC
            // lines adjacent.
            Assert.Contains("To: alice@example.com\r\nCC: carol@example.com\r\n", sent.Text);
            Assert.EndsWith("Hello\r\n\r\n\r\n" + Footer, sent.Text);
            // A null password reads the zip as unencrypted.
            var entries = Unzip(sent.Files.Single(), null);
            Assert.Equal("first", entries["a.txt"]);
            Assert.Equal("second", entries["b.txt"]);
        });

        [Fact]
        public void ZipWithPasswordMailsThePasswordAfterTheCountdown() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"), NewFile("b.txt", "second"));
            using (new Dialogs("Zip with password"))
            {
                // SendByUser returns while the countdown window is still open: the zip mail goes
                // at once and the password mail waits.
                Assert.True(mail.SendByUser());
                Assert.Single(Delivered(outlook));
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FormWaitWithTelop && f.Visible);
                // WaitFor pumps messages until the countdown ends and the second mail arrives,
                // failing after 60 seconds.
                WaitFor(() => Delivered(outlook).Count == 2);
            }

            var passwordMail = Delivered(outlook)[1].Text;
            // The password mail copies sender and every recipient line from the original and
            // prefixes the subject.
            Assert.StartsWith("From: me@example.com\r\nTo: alice@example.com\r\nCC: carol@example.com\r\nBCC: dave@example.com\r\n" +
                "Subject: [Password] Report\r\n", passwordMail);
            // The generated password is read back out of the password mail's text and then used to
            // open the zip.
            string password = Regex.Match(passwordMail, "Password: (\\S+)").Groups[1].Value;
            Assert.EndsWith(Properties.Resources.FormSetting_PasswordMailMessage + "\r\n\r\nPassword: " + password + "\r\n\r\n\r\n" + Footer, passwordMail);
            string zip = Delivered(outlook)[0].Files.Single();
            Assert.Equal("first", Unzip(zip, password)["a.txt"]);
            // Without the password the zip cannot be read, so it is encrypted.
            Assert.ThrowsAny<Exception>(() => Unzip(zip, null));
        });

        /// <summary>
        /// Each case cancels the countdown by its button or by closing its window; Yes leaves only
        /// the zip mail delivered (1), No goes on to send the password mail too (2).
        /// </summary>
        [Theory]
        [InlineData("Cancel", "Yes", 1)]
        [InlineData("Cancel", "No", 2)]
        [InlineData(Dialogs.Close, "Yes", 1)]
        public void CancellingTheCountdownAsksForConfirmation(string cancel, string answer, int delivered) => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"));
            using (var dialogs = new Dialogs("Zip with password", cancel, answer))
            {
                mail.SendByUser();
                // The wait ends only once all three answers are used and no countdown window
                // remains, so the count below is final.
                WaitFor(() => dialogs.Answered && !Application.OpenForms.OfType<FormWaitWithTelop>().Any());
                // Seen[0] is the choice window, Seen[1] the countdown and Seen[2] the
                // confirmation.
                Assert.Equal("Warning: " + Properties.Resources.SendEventHandler_MessageBoxBodyDoYouCancelToSendPassword, dialogs.Seen[2]);
            }
            Assert.Equal(delivered, Delivered(outlook).Count);
        });

        [Fact]
        public void DeferredOriginalDefersThePasswordMailWithoutCountdown() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"));
            // A deferred original skips the countdown entirely.
            mail.DeferredDeliveryTime = new DateTime(2030, 1, 2, 9, 0, 0);
            using (new Dialogs("Zip with password"))
                Assert.True(mail.SendByUser());

            Assert.False(Application.OpenForms.OfType<FormWaitWithTelop>().Any());
            var sent = Delivered(outlook);
            // The password mail is deferred two minutes after the original's time, and it comes
            // first in Delivered's order.
            Assert.Contains("Subject: [Password] Report\r\nDeferredDeliveryTime: 2030-01-02 09:02:00\r\n", sent[0].Text);
            Assert.Contains("Subject: Report\r\nDeferredDeliveryTime: 2030-01-02 09:00:00\r\n", sent[1].Text);
        });

        [Fact]
        public void NoZipKeepsTheAttachments() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"), NewFile("b.txt", "second"));
            // Choosing "Send without zip" keeps both files as they are and adds no footer.
            using (new Dialogs("Send without zip"))
                Assert.True(mail.SendByUser());

            var sent = Delivered(outlook).Single();
            Assert.Equal(new[] { "a.txt", "b.txt" }, sent.Files.Select(Path.GetFileName).OrderBy(n => n));
            Assert.EndsWith("Hello", sent.Text);
        });

        [Fact]
        public void ClosingTheChoiceDialogCancelsTheSend() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"));
            // Closing the choice window instead of clicking makes SendByUser return false, and
            // nothing is sent.
            using (new Dialogs(Dialogs.Close))
                Assert.False(mail.SendByUser());
            Assert.Empty(Delivered(outlook));
        });

        [Fact]
        public void SameFileNamesAreRefused() => Host.Run(outlook =>
        {
            // Both files are named a.txt, so the zip would hold two entries with one name.
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"), NewFile("a.txt", "second"));
            using (var dialogs = new Dialogs("Zip", "OK"))
            {
                Assert.False(mail.SendByUser());
                // The refusal comes after the "Zip" choice, as the second window answered.
                Assert.Equal("Error: " + Properties.Resources.SendEventHandler_MessageBoxBodyNotSupportSameFile, dialogs.Seen[1]);
            }
            Assert.Empty(Delivered(outlook));
        });

        [Fact]
        public void ForgottenAttachmentAnsweredNoCancelsTheSend() => Host.Run(outlook =>
        {
            // The subject leads the add-in to ask whether a file was forgotten, since nothing is
            // attached.
            OutlookMail mail = NewMail(outlook, "資料を添付します");
            using (var dialogs = new Dialogs("No"))
            {
                Assert.False(mail.SendByUser());
                Assert.Equal("Warning: " + Properties.Resources.SendEventHandler_MessageBoxBodyDoYouForgetAttachedFile, dialogs.Seen.Single());
            }
            Assert.Empty(Delivered(outlook));
        });

        [Fact]
        public void PasswordMarkedSubjectPassesThroughUntouched() => Host.Run(outlook =>
        {
            // A subject already carrying the password marker is taken as one of the add-in's own
            // mails.
            OutlookMail mail = NewMail(outlook, "[Password] Report", NewFile("a.txt", "first"));
            using (var dialogs = new Dialogs("Zip"))
            {
                Assert.True(mail.SendByUser());
                // No window is shown, so the queued "Zip" answer is never used.
                Assert.Empty(dialogs.Seen);
            }
            var sent = Delivered(outlook).Single();
            Assert.Equal("a.txt", Path.GetFileName(sent.Files.Single()));
            Assert.EndsWith("Hello", sent.Text);
        });

        [Fact]
        public void CancellingCompressionStopsTheSend() => Host.Run(outlook =>
        {
            string large = NewFile("large.bin", "");
            // 100 × 1024 × 1024 = 104,857,600 random bytes, which hardly compress, so compression
            // lasts long enough for the 200 ms answer timer to click Cancel.
            var bytes = new byte[100 * 1024 * 1024];
            new Random(1).NextBytes(bytes);
            File.WriteAllBytes(large, bytes);
            OutlookMail mail = NewMail(outlook, "Report", large);
            // The answers are the choice window, the progress window's Cancel, and then OK on the
            // warning.
            using (var dialogs = new Dialogs("Zip", "Cancel", "OK"))
            {
                Assert.False(mail.SendByUser());
                Assert.Equal("Warning: " + Properties.Resources.CompressProvider_MessageBoxBodyProcessCanceled, dialogs.Seen[2]);
            }
            Assert.Empty(Delivered(outlook));
            // Cancelling also leaves no partial zip in the file cache.
            Assert.Empty(Directory.GetFiles(AppFolder.GetSendFileCache(), "*.zip"));
        });
    }
}
