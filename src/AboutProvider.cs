/*
 * Shows a modal information box giving the executing assembly's name and version, titled from the
 * resources.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace OutlookToZip
{
    internal static class AboutProvider
    {
        public static void ShowDialog()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            MessageBox.Show(name.Name + " " + name.Version,
                Properties.Resources.MessageBoxTitleInformation,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
}
