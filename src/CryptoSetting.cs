using System;

namespace OutlookToZip
{
    /// <summary>
    /// The add-in's settings for encrypted sending.
    /// </summary>
    public class CryptoSetting
    {
        public static CryptoSetting Instance { get; } = new CryptoSetting();

        /// <summary>
        /// The text that opens the password mail, before the password itself.
        /// </summary>
        public string BeforeTextForPasswordEMail { get; set; } = Properties.Resources.FormSetting_PasswordMailMessage;
    }
}
