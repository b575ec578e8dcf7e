namespace OutlookToZip
{
    partial class FormSendSelectCrypto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSendZip = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnSendZipWithCrypto = new System.Windows.Forms.Button();
            this.btnSendNoZip = new System.Windows.Forms.Button();
            this.userControlSendTime = new OutlookToZip.UserControlSendTime();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSendZip
            // 
            this.btnSendZip.Location = new System.Drawing.Point(30, 42);
            this.btnSendZip.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendZip.Name = "btnSendZip";
            this.btnSendZip.Size = new System.Drawing.Size(219, 48);
            this.btnSendZip.TabIndex = 3;
            this.btnSendZip.Text = "XXXX";
            this.btnSendZip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendZip.UseVisualStyleBackColor = true;
            this.btnSendZip.Click += new System.EventHandler(this.btnSendZip_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Description";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // btnSendZipWithCrypto
            // 
            this.btnSendZipWithCrypto.Location = new System.Drawing.Point(257, 42);
            this.btnSendZipWithCrypto.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendZipWithCrypto.Name = "btnSendZipWithCrypto";
            this.btnSendZipWithCrypto.Size = new System.Drawing.Size(219, 48);
            this.btnSendZipWithCrypto.TabIndex = 6;
            this.btnSendZipWithCrypto.Text = "XXXX";
            this.btnSendZipWithCrypto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendZipWithCrypto.UseVisualStyleBackColor = true;
            this.btnSendZipWithCrypto.Click += new System.EventHandler(this.btnSendZipWithCrypto_Click);
            // 
            // btnSendNoZip
            // 
            this.btnSendNoZip.Location = new System.Drawing.Point(484, 42);
            this.btnSendNoZip.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendNoZip.Name = "btnSendNoZip";
            this.btnSendNoZip.Size = new System.Drawing.Size(219, 48);
            this.btnSendNoZip.TabIndex = 7;
            this.btnSendNoZip.Text = "XXXX";
            this.btnSendNoZip.UseVisualStyleBackColor = true;
            this.btnSendNoZip.Click += new System.EventHandler(this.btnSendNoZip_Click);
            // 
            // userControlSendTime
            // 
            this.userControlSendTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlSendTime.Location = new System.Drawing.Point(161, 107);
            this.userControlSendTime.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.userControlSendTime.Name = "userControlSendTime";
            this.userControlSendTime.SendTiming = 0L;
            this.userControlSendTime.Size = new System.Drawing.Size(421, 29);
            this.userControlSendTime.TabIndex = 5;
            this.userControlSendTime.Visible = false;
            // 
            // FormSendSelectCrypto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(736, 149);
            this.Controls.Add(this.btnSendNoZip);
            this.Controls.Add(this.btnSendZipWithCrypto);
            this.Controls.Add(this.userControlSendTime);
            this.Controls.Add(this.btnSendZip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSendSelectCrypto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XXXX";
            this.Load += new System.EventHandler(this.FormSendSelectCrypto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnSendZip;
        private System.Windows.Forms.ToolTip toolTip;
        private UserControlSendTime userControlSendTime;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button btnSendZipWithCrypto;
        private System.Windows.Forms.Button btnSendNoZip;
    }
}
