/*
 * Builds the add-in's folders under the current user's roaming application data folder; the root
 * path ends in a backslash and the cache path does not.
 */
using System;

namespace OutlookToZip
{
    public static class AppFolder
    {
        public static string GetRoot()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\OutlookToZip\";
        }

        public static string GetSendFileCache()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\OutlookToZip\SendFileCache";
        }
    }
}
