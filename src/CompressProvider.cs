/*
 * Zips a folder's top-level files on a worker thread while a modal wait form is shown. The worker
 * starts from the form's Shown event, checks the form's IsCanceled flag between buffers and closes
 * the form through BeginInvoke when it ends. The caller then joins it, reads the result it left,
 * and on cancel or error deletes the partial zip and reports which of the two happened.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace OutlookToZip
{
    public static class CompressProvider
    {
        /// <summary>
        /// 56 characters, with I, O, l, o, 0 and 1 left out.
        /// </summary>
        private const string PasswordCharacters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
        private const int PasswordLength = 12;

        /// <summary>
        /// Zips the files of a folder into one zip named after it in the output folder, while the
        /// wait dialog shows. A random password encrypts the zip the traditional way, which common
        /// unzip tools open. Returns false when the user cancels or zipping fails; the partial zip
        /// is then removed and a message shown.
        /// </summary>
        public static bool CompressSingleFolder(string folder, string outputFolder, SendProvieder.PasswordType passwordType,
            string? passwordArg, out string zipFile, out string? password)
        {
            string target = Path.Combine(outputFolder, Path.GetFileName(folder) + ".zip");
            // A null password leaves the zip unencrypted, which is what every type but Random
            // gives.
            string? zipPassword = passwordType == SendProvieder.PasswordType.Random ? CreateRandomPassword() : null;
            // The out values are set before zipping, so they hold the target path and password
            // even when false is returned.
            zipFile = target;
            password = zipPassword;

            bool completed = false;
            Exception? error = null;
            using (FormWait form = new FormWait())
            {
                Thread worker = new Thread(() =>
                {
                    try
                    {
                        completed = Compress(folder, target, zipPassword, form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    form.BeginInvoke(new Action(form.Close));
                });
                // Starting on Shown means the form's handle exists before the worker's
                // BeginInvoke, which would throw without one.
                form.Shown += delegate (object? sender, EventArgs e)
                {
                    worker.Start();
                };
                form.ShowDialog();
                // Join waits for the worker to end, so its writes to completed and error are
                // visible here and the form is not disposed while it runs.
                worker.Join();
            }

            if (!completed)
            {
                try
                {
                    File.Delete(target);
                }
                catch { }
                // A null error means the worker returned false, which is the cancel case, so it
                // gets a warning; an exception gets the error message.
                MessageBox.Show(error == null ? Properties.Resources.CompressProvider_MessageBoxBodyProcessCanceled : Properties.Resources.CompressProvider_MessageBoxBodyCannotCompress,
                    error == null ? Properties.Resources.MessageBoxTitleWarning : Properties.Resources.MessageBoxTitleError,
                    MessageBoxButtons.OK,
                    error == null ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
            }
            return completed;
        }

        /// <summary>
        /// Returns false as soon as the wait dialog is cancelled, leaving the zip unfinished.
        /// </summary>
        private static bool Compress(string folder, string zipFile, string? password, FormWait form)
        {
            using (FileStream output = File.Create(zipFile))
            {
                // IsStreamOwner false leaves the FileStream for the using block to close, also on
                // the early return of a cancel.
                ZipOutputStream zip = new ZipOutputStream(output) { IsStreamOwner = false };
                zip.Password = password;
                byte[] buffer = new byte[81920];
                // Only files directly in the folder are zipped; subfolders are skipped.
                foreach (string file in Directory.GetFiles(folder))
                {
                    FileInfo info = new FileInfo(file);
                    // IsUnicodeText marks the entry name as UTF-8, so non-ASCII file names keep
                    // their characters.
                    zip.PutNextEntry(new ZipEntry(info.Name) { DateTime = info.LastWriteTime, Size = info.Length, IsUnicodeText = true });
                    using (FileStream input = info.OpenRead())
                    {
                        int count;
                        while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            if (form.IsCanceled)
                            {
                                return false;
                            }
                            zip.Write(buffer, 0, count);
                        }
                    }
                }
                // Close writes the central directory; a zip left without it, as on cancel, cannot
                // be opened.
                zip.Close();
            }
            return true;
        }

        private static string CreateRandomPassword()
        {
            byte[] random = new byte[PasswordLength];
            using (RNGCryptoServiceProvider generator = new RNGCryptoServiceProvider())
            {
                generator.GetBytes(random);
            }
            char[] password = new char[PasswordLength];
            for (int i = 0; i < PasswordLength; i++)
            {
                // Each byte picks by remainder: byte 200 gives 200 % 56 = 32, the character 'i'.
                password[i] = PasswordCharacters[random[i] % PasswordCharacters.Length];
            }
            return new string(password);
        }
    }
}
