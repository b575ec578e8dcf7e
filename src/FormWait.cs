/*
 * A wait dialog with a marquee progress bar, a message label and a Cancel button that reports
 * cancellation through the Canceled event. The Cancel button and the window's close box both go
 * through RaiseCancel, which disables the button and sets IsCanceled before raising the event. The
 * first user close is refused, so the caller can react to Canceled and close the form itself. The
 * caller closes it with Close, which sets IsClosing so that close goes through.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace OutlookToZip
{
    public class FormWait : Form, IFormWait
    {
        private IContainer components = null;
        private Button btnCancel;
        protected Label lblMessage;
        protected ProgressBar progressBar;

        #region events

        public event EventHandler Canceled;

        #endregion

        #region property

        public bool IsCanceled { get; set; }

        private bool IsClosing { get; set; }

        public ProgressBar UIProgressBar { get { return this.progressBar; } }

        public Label UIMessage { get { return this.lblMessage; } }

        #endregion

        public FormWait()
        {
            InitializeComponent();
            this.lblMessage.Text   = Properties.Resources.FormWait_Title;
            this.btnCancel.Text    = Properties.Resources.FormWait_Cancel_Button;
            this.FormClosing += new FormClosingEventHandler(FormWaitBase_FormClosing);
        }

        private void FormWaitBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form.Close called from code also reports UserClosing, so IsClosing is what tells the
            // caller's close apart from the close box. Any other reason lets the form close but
            // still raises Canceled.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (!IsCanceled && !IsClosing)
                {
                    e.Cancel = true;
                    this.RaiseCancel();
                }
            }
            else
            {
                this.RaiseCancel();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.RaiseCancel();
        }

        private void RaiseCancel()
        {
            this.btnCancel.Enabled = false;
            this.IsCanceled = true;
            if (Canceled != null)
                Canceled(this, EventArgs.Empty);
        }

        /// <summary>
        /// This hides Form.Close rather than overriding it, so it runs only when called through a
        /// FormWait-typed reference.
        /// </summary>
        public new void Close()
        {
            this.IsClosing = true;
            base.Close();
        }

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
            this.btnCancel = new Button();
            this.progressBar = new ProgressBar();
            this.lblMessage = new Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.None;
            this.btnCancel.Location = new System.Drawing.Point(264, 164);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(129, 48);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "XXXX";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new System.Drawing.Point(51, 97);
            this.progressBar.Margin = new Padding(5);
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(562, 44);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 4;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMessage.Location = new System.Drawing.Point(51, 10);
            this.lblMessage.Margin = new Padding(5, 0, 5, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(562, 66);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "XXXX";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormWait
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(672, 241);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(661, 238);
            this.Name = "FormWaitBase";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
