namespace OutlookToZip
{
    partial class UserControlSendTime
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
            this.dtpSendTime = new System.Windows.Forms.DateTimePicker();
            this.dtpSendDate = new System.Windows.Forms.DateTimePicker();
            this.cbxSendTiming = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // dtpSendTime
            // 
            this.dtpSendTime.CalendarFont = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpSendTime.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpSendTime.Location = new System.Drawing.Point(384, 4);
            this.dtpSendTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpSendTime.Name = "dtpSendTime";
            this.dtpSendTime.ShowUpDown = true;
            this.dtpSendTime.Size = new System.Drawing.Size(126, 24);
            this.dtpSendTime.TabIndex = 18;
            // 
            // dtpSendDate
            // 
            this.dtpSendDate.CalendarFont = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpSendDate.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtpSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSendDate.Location = new System.Drawing.Point(223, 4);
            this.dtpSendDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpSendDate.Name = "dtpSendDate";
            this.dtpSendDate.Size = new System.Drawing.Size(152, 24);
            this.dtpSendDate.TabIndex = 17;
            // 
            // cbxSendTiming
            // 
            this.cbxSendTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSendTiming.Location = new System.Drawing.Point(8, 4);
            this.cbxSendTiming.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxSendTiming.Name = "cbxSendTiming";
            this.cbxSendTiming.Size = new System.Drawing.Size(205, 23);
            this.cbxSendTiming.TabIndex = 16;
            this.cbxSendTiming.SelectedIndexChanged += new System.EventHandler(this.cbxSendTiming_SelectedIndexChanged);
            // 
            // UserControlSendTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpSendTime);
            this.Controls.Add(this.dtpSendDate);
            this.Controls.Add(this.cbxSendTiming);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UserControlSendTime";
            this.Size = new System.Drawing.Size(532, 34);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtpSendTime;
        private System.Windows.Forms.DateTimePicker dtpSendDate;
        private System.Windows.Forms.ComboBox cbxSendTiming;
    }
}
