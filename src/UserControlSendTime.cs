/*
 * Lets the user pick when a mail is sent and encodes the choice as one long. A list code below 100
 * stands for a preset entry, while a reserved date is returned as the DateTime ticks of the picked
 * date plus the picked time of day. The setter decodes the same encoding back into the combo box
 * and the two pickers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OutlookToZip
{
    public partial class UserControlSendTime : UserControl
    {
        public long SendTiming
        {
            get
            {
                int code = (int)cbxSendTiming.SelectedValue!;
                if (code == -1 || code >= 100)
                {
                    // The ticks of DateTime(1,1,1,h,m,s) equal the time of day, since year 1
                    // starts at tick 0; adding them to the midnight ticks of the picked date gives
                    // the full send moment.
                    long ticks = dtpSendDate.Value.Date.Ticks;
                    DateTime time = new DateTime(1, 1, 1, dtpSendTime.Value.Hour, dtpSendTime.Value.Minute, dtpSendTime.Value.Second);
                    return ticks + time.Ticks;
                }
                else
                {
                    return code;
                }
            }
            set
            {
                DateTime time;
                // Values above 100 are read as ticks and select the reserved-date entry. Smaller
                // values select the entry with that code, and FindIndex gives -1 when none
                // matches.
                if (value > 100)
                {
                    time = new DateTime(value);
                    value = -1;
                }
                else
                {
                    time = DateTime.Now;
                }
                cbxSendTiming.SelectedIndex = sendTimingList.FindIndex(e => e.Value == value);
                dtpSendDate.Value = time;
                dtpSendTime.Value = time;
            }
        }

        /// <summary>
        /// Order matters: the reserved-date entry (code -1) must stay at index 1, the index that
        /// cbxSendTiming_SelectedIndexChanged tests.
        /// </summary>
        private static List<KeyValuePair<string, int>> sendTimingList = new List<KeyValuePair<string, int>>()
        {
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendNow, 0),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendReserveDate, -1),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter1Hour, 1),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter2Hours, 2),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter3Hours, 3),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter4Hours, 4),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter8Hours, 8),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter12Hours, 12),
            new KeyValuePair<string, int>(OutlookToZip.Properties.Resources.UserControlSendTime_SendAfter24Hours, 24),
        };

        public UserControlSendTime()
        {
            InitializeComponent();
            // The display and value members are set before DataSource, so SelectedValue returns
            // the int code that the SendTiming getter casts.
            cbxSendTiming.DisplayMember = "Key";
            cbxSendTiming.ValueMember = "Value";
            cbxSendTiming.DataSource = sendTimingList;
            dtpSendDate.Value = DateTime.Now;
        }

        private void cbxSendTiming_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The pickers are editable only while the reserved-date entry is selected.
            if (cbxSendTiming.SelectedIndex == 1)
            {
                dtpSendDate.Enabled = true;
                dtpSendTime.Enabled = true;
            }
            else
            {
                dtpSendDate.Enabled = false;
                dtpSendTime.Enabled = false;
            }
        }
    }
}
