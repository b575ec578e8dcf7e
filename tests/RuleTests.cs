using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using OutlookStandIn;
using Xunit;
using static OutlookToZip.Tests.Dialogs;

namespace OutlookToZip.Tests
{
    /// <summary>
    /// The rules that the jobs rest on, each part's cases together.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Builds an XMail whose attachments have only names and no files, enough for checks that
        /// look at names alone.
        /// </summary>
        private static XMail Mail(string subject, string body, params string[] fileNames) => new XMail
        {
            Subject = subject,
            Body = body,
            Attachments = fileNames.Select(n => new XMail.XAttachment { FileName = n }).ToList(),
        };

        /// <summary>
        /// Subjects starting with one of the add-in's markers are not first mails, while a plain
        /// subject or a null one is.
        /// </summary>
        [Theory]
        [InlineData("[Password] Report", false)]
        [InlineData("[Split files] Report", false)]
        [InlineData("Report", true)]
        [InlineData(null, true)]
        public void SendProvieder_IsFirstMail(string subject, bool expected) =>
            Assert.Equal(expected, SendProvieder.IsFirstMail(subject));

        [Fact]
        public void SendProvieder_CheckForgettingAttachFile() => Host.Run(outlook =>
        {
            using (var dialogs = new Dialogs("No"))
            {
                // A reply subject passes with no question asked, even though nothing is attached.
                Assert.True(SendProvieder.CheckForgettingAttachFile(Mail("RE: 添付の件", "添付")));
                Assert.Empty(dialogs.Seen);
            }
            using (var dialogs = new Dialogs("Yes"))
            {
                // Here one question is shown, and answering Yes lets the send go on.
                Assert.True(SendProvieder.CheckForgettingAttachFile(Mail("Report", "資料を添付します")));
                Assert.Single(dialogs.Seen);
            }
        });

        [Fact]
        public void SendProvieder_CheckFileName()
        {
            // CheckFileName returns null when every name differs, and otherwise the same-file
            // message, as when the third name repeats the first.
            Assert.Null(SendProvieder.CheckFileName(Mail("Report", "", "a.txt", "b.txt")));
            Assert.Equal(Properties.Resources.SendEventHandler_MessageBoxBodyNotSupportSameFile,
                SendProvieder.CheckFileName(Mail("Report", "", "a.txt", "b.txt", "a.txt")));
        }

        [Fact]
        public void XMailFactory_LeavesOutAttachmentsOutsideItsFolderAndKeepsRecipientTypes() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report", NewFile("a.txt", "first"), NewFile("b.txt", "second"));
            ((OutlookAttachment)ComWrapper.Unwrap(mail.Attachments[2])).FileName = "../outside.txt";

            XMail xmail = XMailFactory.GetXMail(ComWrapper.Wrap<MailItem>(mail));

            // Only the attachment that stays inside the folder is saved and listed, with its
            // contents.
            Assert.Equal("a.txt", xmail.Attachments.Single().FileName);
            Assert.Equal("first", File.ReadAllText(xmail.Attachments.Single().FilePath));
            Assert.False(File.Exists(Path.Combine(xmail.AttachmentsFolder, "../outside.txt")));
            // Recipients keep their type, and where no display name was given the name equals the
            // SMTP address.
            Assert.Equal(new[] { "TO alice@example.com Alice", "CC carol@example.com carol@example.com", "BCC dave@example.com dave@example.com" },
                xmail.Recipients.Select(r => r.RecipentType + " " + r.SmtpEMailAddress + " " + r.Name));
            Assert.Equal("Hello", xmail.Body);
        });

        [Fact]
        public void XMailFactory_NeverReusesAnEarlierMailsFolder() => Host.Run(outlook =>
        {
            // The factory's static random is swapped for a seeded one, so its first folder number
            // is known in advance.
            FieldInfo random = typeof(XMailFactory).GetField("random", BindingFlags.Static | BindingFlags.NonPublic);
            random.SetValue(null, new Random(1));
            // The name rebuilt from the same seed: "CompressFile", the four-digit year, and
            // Next(100000) padded to five digits, so a draw of 42 gives "00042".
            string earlier = Path.Combine(AppFolder.GetSendFileCache(), $"CompressFile{DateTime.Now.Year:0000}{new Random(1).Next(100000):00000}");
            Directory.CreateDirectory(earlier);
            File.WriteAllText(Path.Combine(earlier, "earlier.txt"), "earlier");

            XMail xmail = XMailFactory.GetXMail(ComWrapper.Wrap<MailItem>(NewMail(outlook, "Report", NewFile("a.txt", "first"))));

            Assert.NotEqual(earlier, xmail.AttachmentsFolder);
            // The new folder holds only this mail's file, so the earlier folder's file is never
            // mixed in.
            Assert.Equal(new[] { "a.txt" }, Directory.GetFiles(xmail.AttachmentsFolder).Select(Path.GetFileName));
        });

        [Fact]
        public void SendSubFunction_GetEMailRecipientsSplitsByType() => Host.Run(outlook =>
        {
            OutlookMail mail = NewMail(outlook, "Report");
            // Two To recipients separated by a semicolon, one of them with a display name.
            mail.To = "Alice <alice@example.com>;bob@example.com";

            SendSubFunction.GetEMailRecipients(ComWrapper.Wrap<MailItem>(mail), out string to, out string cc, out string bcc);

            // Each list holds bare SMTP addresses, each followed by a semicolon, the last one
            // included.
            Assert.Equal(("alice@example.com;bob@example.com;", "carol@example.com;", "dave@example.com;"), (to, cc, bcc));
        });

        [Fact]
        public void SendSubFunction_AddAdFollowsTheBodyFormat() => Host.Run(outlook =>
        {
            OutlookMail plain = NewMail(outlook, "Report");
            OutlookMail html = NewMail(outlook, "Report");
            html.BodyFormat = OlBodyFormat.olFormatHTML;
            html.HTMLBody = "<p>Hello</p>";

            SendSubFunction.AddAd(ComWrapper.Wrap<MailItem>(plain));
            SendSubFunction.AddAd(ComWrapper.Wrap<MailItem>(html));

            // Plain text gets three CRLFs before the footer, HTML three <br> tags after HTMLBody.
            Assert.Equal("Hello\r\n\r\n\r\nPowered by OutlookCrypto family", plain.Body);
            Assert.Equal("<p>Hello</p><br><br><br>Powered by OutlookCrypto family", html.HTMLBody);
        });

        [Fact]
        public void SendSubFunction_IsValidDateTimeRejectsOutlooksNoDate()
        {
            // The far-future value that the test name calls Outlook's no-date is invalid, while a
            // real future time is valid.
            Assert.False(SendSubFunction.IsValidDateTime(new DateTime(4501, 1, 1)));
            Assert.True(SendSubFunction.IsValidDateTime(DateTime.Now.AddDays(1)));
        }

        [Fact]
        public void UserControlSendTime_SendTiming() => Host.Run(outlook =>
        {
            using (var form = new Form())
            {
                var control = new UserControlSendTime();
                form.Controls.Add(control);
                form.Show();

                // SendTiming holds either a small number or a DateTime's ticks, and both read back
                // unchanged.
                control.SendTiming = 3;
                Assert.Equal(3, control.SendTiming);

                long ticks = new DateTime(2030, 1, 2, 9, 30, 15).Ticks;
                control.SendTiming = ticks;
                Assert.Equal(ticks, control.SendTiming);
            }
        });

        [Fact]
        public void FormWait_UserCloseOnlyCancelsAndCloseCloses() => Host.Run(outlook =>
        {
            using (var form = new FormWait())
            {
                int canceled = 0;
                form.Canceled += (sender, e) => canceled++;
                form.Show();

                ((Form)form).Close();
                Assert.Equal(1, canceled);
                Assert.True(form.IsCanceled);
                Assert.True(form.Visible);

                // FormWait's own Close hides the form, so the cast above is what picks between the
                // two behaviours.
                form.Close();
                Assert.False(form.Visible);
            }
        });

        [Fact]
        public void SerializeProcess_ClearDisposesEveryQueuedForm() => Host.Run(outlook =>
        {
            var forms = new[] { new FormWaitWithTelop("first"), new FormWaitWithTelop("second") };
            foreach (var form in forms)
                SendEventHandler.SerializeProcess.Enqueue(form);

            // Clear disposes each queued form; Dequeue then throws, showing the queue was also
            // emptied.
            SendEventHandler.SerializeProcess.Clear();

            Assert.All(forms, form => Assert.True(form.IsDisposed));
            Assert.Throws<InvalidOperationException>(() => SendEventHandler.SerializeProcess.Dequeue());
        });

        [Fact]
        public void CompressProvider_FailureShowsItsMessage() => Host.Run(outlook =>
        {
            using (var dialogs = new Dialogs("OK"))
            {
                // A missing source folder makes compression return false with one error message
                // and no zip file at the reported path.
                Assert.False(CompressProvider.CompressSingleFolder(Path.Combine(Host.Files, "missing"), Host.Files,
                    SendProvieder.PasswordType.Random, null, out string zip, out string password));
                Assert.False(File.Exists(zip));
                Assert.Equal("Error: " + Properties.Resources.CompressProvider_MessageBoxBodyCannotCompress, dialogs.Seen.Single());
            }
        });

        [Fact]
        public void Ribbon_GetCustomUIFallsBackToTheDefault()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // An unusual UI culture still yields ribbon XML wired to the About handler.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Contains("onAction=\"btnAbout_Click\"", new Ribbon().GetCustomUI("Microsoft.Outlook.Explorer"));
            }
            finally
            {
                // The thread's culture is restored so later tests on this thread are unaffected.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void HashCode_GetMD5() =>
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", HashCode.GetMD5("abc"));

        [Fact]
        public void ComReleaser_ReleasesComObjectsAndPassesOthers() => Host.Run(outlook =>
        {
            // The wrapped account is a COM object, so Marshal.ReleaseComObject accepts it below.
            Account account = ComWrapper.Wrap<Account>(outlook.Account);
            object plain = new object();
            using (var releaser = new ComReleaser())
            {
                // Add hands back the very object it was given, COM or not, so it can wrap an
                // expression inline.
                Assert.Same(account, releaser.Add(account));
                Assert.Same(plain, releaser.Add(plain));
            }
            // Released already: a further release finds its count at zero (Mono answers -1).
            Assert.Equal(-1, Marshal.ReleaseComObject(account));
        });
    }
}
