using System;
using Microsoft.Office.Interop.Outlook;

namespace OutlookToZip
{
    internal static class EMailAddressHelper
    {
        /// <summary>
        /// An Exchange entry's address is not an SMTP address, so its Exchange user's primary
        /// SMTP address is used instead.
        /// </summary>
        public static string GetSMTPEMailAddress(AddressEntry addressEntry)
        {
            if (addressEntry.Type == "EX")
            {
                using (ComReleaser releaser = new ComReleaser())
                {
                    ExchangeUser? user = addressEntry.GetExchangeUser();
                    if (user != null)
                    {
                        return releaser.Add(user).PrimarySmtpAddress;
                    }
                }
            }
            return addressEntry.Address;
        }

        /// <summary>
        /// Makes a mail go out from the same account as another.
        /// </summary>
        public static void CopySenderAccount(MailItem from, MailItem to)
        {
            using (ComReleaser releaser = new ComReleaser())
            {
                Account? account = from.SendUsingAccount;
                if (account != null)
                {
                    to.SendUsingAccount = releaser.Add(account);
                }
            }
        }
    }
}
