using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OutlookStandIn;

namespace OutlookToZip.Tests
{
    /// <summary>
    /// One stand-in Outlook with the add-in started on it, as the example starts it, and one
    /// thread on which every test's WinForms work runs.
    /// </summary>
    internal static class Host
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static OutlookApplication outlook;

        static Host()
        {
            var thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static string Files { get; } = Path.Combine(Path.GetTempPath(), "OutlookToZip.Tests");

        /// <summary>
        /// Runs a test on the WinForms thread, with the add-in started, and the outbox and the add-in's file cache empty.
        /// </summary>
        public static void Run(Action<OutlookApplication> test)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        if (outlook == null)
                        {
                            outlook = new OutlookApplication("me@example.com", Path.Combine(Files, "outbox"));
                            Example.Program.StartAddIn(outlook);
                            outlook.Explorer.Show();
                        }
                        foreach (string folder in new[] { outlook.OutboxFolder, AppFolder.GetSendFileCache() })
                        {
                            if (Directory.Exists(folder))
                                Directory.Delete(folder, true);
                        }
                        test(outlook);
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
