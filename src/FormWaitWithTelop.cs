/*
 * A wait dialog like FormWait that also scrolls a line of text from right to left across a
 * PictureBox, drawn by the nested TelopGDI. On Load the form creates a TelopGDI, starts it with
 * TelopText and a loop count of 2, and copies the TelopGDI's estimate into WaitSecond. Cancel and
 * close work as in FormWait: a user close is refused once and raised as Canceled, and Close sets
 * IsClosing so a close from code goes through. The telop's timer and GDI objects are disposed when
 * the form closes, or in Dispose if that comes first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OutlookToZip
{
    public class FormWaitWithTelop : Form, IFormWait
    {
        /// <summary>
        /// Created in Load. It is set to null after disposal, so OnClosed and Dispose together free
        /// it at most once.
        /// </summary>
        private TelopGDI telop;
        private IContainer components = null;
        private PictureBox pictureBox1;
        private Button btnCancel;
        private ProgressBar progressBar;
        private Label lblMessage;

        #region events
        public event EventHandler Canceled;
        #endregion

        #region property

        public bool IsCanceled { get; set; }

        private bool IsClosing { get; set; }

        public ProgressBar UIProgressBar { get { return this.progressBar; } }

        public Label UIMessage { get { return this.lblMessage; } }

        #endregion

        /// <summary>
        /// Stays empty unless the message constructor is used, so the default constructor scrolls
        /// an empty string.
        /// </summary>
        private string TelopText = "";

        public FormWaitWithTelop()
        {
            InitializeComponent();
            this.lblMessage.Text = Properties.Resources.FormWait_Title;
            this.btnCancel.Text = Properties.Resources.FormWait_Cancel_Button;
            this.FormClosing += new FormClosingEventHandler(FormWaitBase_FormClosing);
        }

        private void FormWaitBase_FormClosing(object sender, FormClosingEventArgs e)
        {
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

        public new void Close()
        {
            this.IsClosing = true;
            base.Close();
        }


        /// <summary>
        /// Zero until Load runs; after that it holds the seconds the text needs to scroll past
        /// maxLoop times.
        /// </summary>
        public int WaitSecond { get; set; }

        /// <summary>
        /// This constructor does not set the message label text; closing the window cancels as
        /// the Cancel button does.
        /// </summary>
        public FormWaitWithTelop(string message)
        {
            InitializeComponent();
            this.Text = Properties.Resources.FormSendPassword_Title;
            this.btnCancel.Text = Properties.Resources.FormSendPassword_Cancel_Button;
            this.TelopText = message;
            this.FormClosing += new FormClosingEventHandler(FormWaitBase_FormClosing);

        }

        /// <summary>
        /// The telop is built here rather than in the constructor, because it sizes its bitmap from
        /// the PictureBox's width and height.
        /// </summary>
        private void FormWaitWithTelop_Load(object sender, EventArgs e)
        {
            this.telop = new TelopGDI(this.pictureBox1);
            this.telop.Show(this.TelopText, 2);
            this.WaitSecond = this.telop.WaitSecond; 
        }

        /// <summary>
        /// Disposing the telop stops its timer, so no Tick draws into the PictureBox after the form
        /// has closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (this.telop != null)
            {
                this.telop.Dispose();
                this.telop = null;
            }
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (this.telop != null)
            {
                this.telop.Dispose();
                this.telop = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.btnCancel = new Button();
            this.progressBar = new ProgressBar();
            this.lblMessage = new Label();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            this.pictureBox1.Location = new Point(47, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(605, 31);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.None;
            this.btnCancel.Location = new Point(280, 200);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(129, 48);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "XXXX";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new Point(68, 131);
            this.progressBar.Margin = new Padding(5);
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(561, 44);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblMessage.Location = new Point(64, 76);
            this.lblMessage.Margin = new Padding(5, 0, 5, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(561, 40);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "XXXX";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormWaitWithTelop
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(693, 265);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWaitWithTelop";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.FormWaitWithTelop_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #region private class
        /// <summary>
        /// Draws the text into an off-screen bitmap that is the size of the PictureBox, and moves
        /// it 10 pixels to the left on each 100 ms timer tick.
        /// </summary>
        private sealed class TelopGDI : IDisposable
        {
            public int WaitSecond;
            private Bitmap canvas;
            private Graphics graphic;
            private Font textFont;
            private Timer timer = new Timer();
            private string text_;
            private int posX;
            private int posY;
            private PictureBox pbox;
            private Size textSize;

            public TelopGDI(PictureBox pbox)
            {
                this.pbox = pbox;
            }
            public void Dispose()
            {
                this.timer.Dispose();
                this.canvas.Dispose();
                this.graphic.Dispose();
                this.textFont.Dispose();
            }

            /// <summary>
            /// Estimates the time for one pass as (text width + box width) / 10 × 100 ms. For a
            /// 605-pixel box and 300-pixel text that is 3000 + 6050 = 9050 ms. The seconds are
            /// truncated to 9 before being multiplied by maxLoop, which gives 18.
            /// </summary>
            public void Show(string text, int maxLoop)
            {
                this.text_ = text;
                this.textFont = new Font("Arial", 10f);
                this.textSize = TextRenderer.MeasureText(this.text_, this.textFont);
                this.posX = pbox.Width;
                // Centers the text vertically: for a box 31 pixels high and text 15 high, 15 − 7 =
                // 8.
                this.posY = pbox.Height / 2 - textSize.Height / 2;
                this.canvas = new Bitmap(pbox.Width, pbox.Height);
                this.graphic = Graphics.FromImage(canvas);

                double interval = 100d;
                double Step = 10d;
                double textMilliSec = textSize.Width / Step * interval;
                double windowMilliSec = pbox.Width / Step * interval;
                double Totalmilli = textMilliSec + windowMilliSec;

                this.WaitSecond = (int)(Totalmilli / 1000) * maxLoop;

                // A handler is added on each call, so calling Show a second time would move the
                // text twice as fast.
                this.timer.Tick += (sender, e) =>
                {
                    this.graphic.Clear(Color.White);
                    this.graphic.DrawString(this.text_, this.textFont, Brushes.Black, this.posX, this.posY);
                    this.pbox.Image = this.canvas;
                    this.posX -= (int)Step;
                    // Once the whole text has left the left edge, that is, once posX is below
                    // minus its width, it starts again at the right edge.
                    if (this.textSize.Width * -1 > this.posX)
                        this.posX = this.pbox.Width;
                };
                this.timer.Interval = (int)interval;
                this.timer.Start();
            }
        }
        #endregion
    }
}
