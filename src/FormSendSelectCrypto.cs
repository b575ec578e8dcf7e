/*
 * Modal dialog that asks how the attachments of one outgoing mail are sent: zipped, zipped with a
 * password, or as they are. Each button stores its choice in ConvertType, copies the send timing
 * from the embedded time control and closes with OK. The caller reads these properties after
 * ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace OutlookToZip
{
    public partial class FormSendSelectCrypto : Form
    {
        private XMail mail_;
        public SendProvieder.ConvertType ConvertType { get; set; }
        public int AttachFileMethod { get; set; }
        public long SendTiming { get; set; }

        public FormSendSelectCrypto(XMail mail)
        {
            mail_ = mail;
            // The resource strings are assigned after InitializeComponent, which would otherwise
            // overwrite them with the designer text.
            InitializeComponent();

            this.Text = Properties.Resources.FormSendSelectCrypto_Title;
            btnSendZip.Text = Properties.Resources.FormSendSelectCrypto_SendZip_Button;
            btnSendZipWithCrypto.Text = Properties.Resources.FormSendSelectCrypto_SendZipWithCrypto_Button;
            btnSendNoZip.Text = Properties.Resources.FormSendSelectCrypto_SendNoZip_Button;
        }

        private void FormSendSelectCrypto_Load(object sender, EventArgs e)
        {
            toolTip.ToolTipTitle = Properties.Resources.FormSendSelectCrypto_Description;
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Any result other than OK makes GetFileOperationMethod return false, which cancels
            // the send.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSendZip_Click(object sender, EventArgs e)
        {
            ConvertType = SendProvieder.ConvertType.Zip;
            // The timing is read at click time, so it reflects the time control's selection at the
            // moment the choice is made.
            SendTiming = userControlSendTime.SendTiming;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSendZipWithCrypto_Click(object sender, EventArgs e)
        {
            ConvertType = SendProvieder.ConvertType.ZipWithCrypto;
            SendTiming = userControlSendTime.SendTiming;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSendNoZip_Click(object sender, EventArgs e)
        {
            ConvertType = SendProvieder.ConvertType.None;
            SendTiming = userControlSendTime.SendTiming;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
