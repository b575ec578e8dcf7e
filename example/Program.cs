/*
 * Reads the options, builds an OutlookApplication for the given account and outbox folder, starts
 * the add-in on it, fills a new mail from the options and runs the explorer window with a Send
 * button and a summary label. The add-in must start first because its startup hooks ItemSend. Each
 * Send click then passes through OutlookApplication.Send, where that handler can cancel the mail
 * before it is written out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using OutlookStandIn;
using OutlookToZip;

namespace OutlookToZip.Example
{
    /// <summary>
    /// Does Outlook's part on the stand-in: starts the add-in, shows its ribbon in the explorer
    /// window, and sends the mail given on the command line when Send is clicked.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed to standard error for any unknown argument, or for a value option given last
        /// without its value.
        /// </summary>
        private const string Usage = "usage: OutlookToZip.Example.exe [--to ADDRESSES] [--cc ADDRESSES] [--bcc ADDRESSES] [--subject TEXT]\n" +
            "  [--body TEXT] [--html] [--attach FILE]... [--defer \"yyyy-MM-dd HH:mm\"] [--outbox FOLDER] [--account ADDRESS]\n" +
            "ADDRESSES is a ';'-separated list of addresses or \"Name <address>\"; --html takes the body as HTML.";

        private static readonly string[] ValueOptions = { "--to", "--cc", "--bcc", "--subject", "--body", "--attach", "--defer", "--outbox", "--account" };

        /// <summary>
        /// Creates the add-in as Outlook does, runs its startup and shows its ribbon.
        /// </summary>
        public static ThisAddIn StartAddIn(OutlookApplication outlook)
        {
            ThisAddIn addIn = new ThisAddIn(new Factory(), outlook);
            // Initialize stores the host Application and Globals.ThisAddIn, and
            // FinishInitialization then attaches and raises Startup, which subscribes the ItemSend
            // handler, so the two must run in this order.
            addIn.Initialize();
            addIn.FinishInitialization();
            outlook.Explorer.ShowRibbon((IRibbonExtensibility)addIn.RequestService(typeof(IRibbonExtensibility).GUID));
            return addIn;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Later --outbox or --account arguments overwrite these defaults, and a repeated
            // option keeps its last value.
            var options = new Dictionary<string, string> { ["--outbox"] = "outbox", ["--account"] = "me@example.com" };
            var attachments = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                // --html takes no value; only its presence is tested later, with ContainsKey.
                if (args[i] == "--html")
                    options[args[i]] = "";
                else if (Array.IndexOf(ValueOptions, args[i]) >= 0 && i + 1 < args.Length)
                {
                    // ++i consumes the value so the loop skips it: "--attach a.txt --attach b.txt"
                    // yields two attachments, while a second --to replaces the first.
                    if (args[i] == "--attach")
                        attachments.Add(args[++i]);
                    else
                        options[args[i]] = args[++i];
                }
                else
                {
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
            }

            // Must run before any control exists, and the explorer form is built inside the
            // OutlookApplication constructor below.
            System.Windows.Forms.Application.EnableVisualStyles();
            OutlookApplication outlook = new OutlookApplication(options["--account"], options["--outbox"]);
            StartAddIn(outlook);

            OutlookMail mail = outlook.NewMail();
            mail.To = Option(options, "--to");
            mail.CC = Option(options, "--cc");
            mail.BCC = Option(options, "--bcc");
            mail.Subject = Option(options, "--subject");
            if (options.ContainsKey("--html"))
            {
                mail.BodyFormat = OlBodyFormat.olFormatHTML;
                mail.HTMLBody = Option(options, "--body");
            }
            else
            {
                mail.Body = Option(options, "--body");
            }
            foreach (string file in attachments)
                mail.Attachments.Add(file);
            // DateTime.Parse reads the text in the current culture, and text it cannot read throws
            // FormatException out of Main.
            if (options.ContainsKey("--defer"))
                mail.DeferredDeliveryTime = DateTime.Parse(options["--defer"]);

            Button send = new Button { Name = "btnSend", Text = "Send", AutoSize = true };
            // The button stays enabled when the add-in cancels the send, so the user can try
            // again, and is disabled once the mail is delivered.
            send.Click += (sender, e) => send.Enabled = !mail.SendByUser();
            outlook.Explorer.Buttons.Controls.Add(send);
            outlook.Explorer.Buttons.Controls.Add(new Label
            {
                AutoSize = true,
                Text = "To: " + mail.To + "\nCC: " + mail.CC + "\nBCC: " + mail.BCC + "\nSubject: " + mail.Subject +
                    "\nAttachments: " + string.Join(", ", attachments) + "\nOutbox: " + outlook.OutboxFolder,
            });
            System.Windows.Forms.Application.Run(outlook.Explorer);
            return 0;
        }

        private static string Option(Dictionary<string, string> options, string name) =>
            options.TryGetValue(name, out string value) ? value : "";
    }
}
