using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using OutlookStandIn;

namespace OutlookToZip.Tests
{
    /// <summary>
    /// Answers the add-in's windows as a user would, from a WinForms timer: each answer is the text
    /// of the button to click in the next window that has one, or Close to close that window.
    /// Records the caption and message of each window answered.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public const string Close = "(close)";
        private readonly Queue<string> answers;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };

        public Dialogs(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (sender, e) => Answer();
            timer.Start();
        }

        public List<string> Seen { get; } = new List<string>();

        public bool Answered => answers.Count == 0;

        private void Answer()
        {
            if (answers.Count == 0)
                return;
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is OutlookExplorer) && f.Visible).ToList())
            {
                Button button = Buttons(form).FirstOrDefault(b => b.Visible && b.Enabled && b.Text.Replace("&", "") == answers.Peek());
                if (answers.Peek() != Close && button == null)
                    continue;
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Seen.Add(form.Text + ": " + message?.GetValue(form));
                answers.Dequeue();
                if (button != null)
                    button.PerformClick();
                else
                    form.Close();
                return;
            }
        }

        private static IEnumerable<Button> Buttons(Control control) =>
            control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Buttons));

        public void Dispose() => timer.Dispose();

        /// <summary>
        /// Lets the windows run until the condition holds, or fails after the time given.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The mails that the stand-in delivered: each one's mail.txt and its files.
        /// </summary>
        public static List<(string Text, string[] Files)> Delivered(OutlookApplication outlook) =>
            !Directory.Exists(outlook.OutboxFolder) ? new List<(string, string[])>() :
            Directory.GetDirectories(outlook.OutboxFolder).OrderBy(d => d)
                .Select(d => (File.ReadAllText(Path.Combine(d, "mail.txt")), Directory.GetFiles(d).Where(f => Path.GetFileName(f) != "mail.txt").ToArray()))
                .ToList();

        /// <summary>
        /// Each entry's name and text, read with the password given.
        /// </summary>
        public static Dictionary<string, string> Unzip(string zip, string password)
        {
            using (var file = new ZipFile(zip) { Password = password })
                return file.Cast<ZipEntry>().ToDictionary(e => e.Name, e => new StreamReader(file.GetInputStream(e)).ReadToEnd());
        }

        public static string NewFile(string name, string text)
        {
            string path = Path.Combine(Host.Files, Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public static OutlookMail NewMail(OutlookApplication outlook, string subject, params string[] files)
        {
            OutlookMail mail = outlook.NewMail();
            mail.To = "Alice <alice@example.com>";
            mail.CC = "carol@example.com";
            mail.BCC = "dave@example.com";
            mail.Subject = subject;
            mail.Body = "Hello";
            foreach (string file in files)
                mail.Attachments.Add(file);
            return mail;
        }
    }
}
