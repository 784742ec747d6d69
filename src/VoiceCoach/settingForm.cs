/*
 * Shows a modal settings dialog that reads a device's user settings over a COM port, lets the user
 * edit them, and writes them back. When the form is first shown, switch_language relabels every
 * tagged control and UpdateDeviceSetting connects, reads, and passes the result to
 * showDeviceSetting. showDeviceSetting fills the controls and keeps the whole settings record. On
 * OK, btnOK_Click range-checks two text boxes, then saveDeviceSetting copies the controls back
 * into that record, reconnects and writes it. Callers must set ComPort before showing the form,
 * because both connections use that port id.
 */
using System;
using System.Windows.Forms;
using VoiceCoachComm;
using VoiceCoachCommDef;

namespace VoiceCoach
{
    public partial class settingForm : Form
    {
        /// <summary>
        /// Passed unchanged to both ReadDevSetting and WriteDevSetting, so reads and writes use the
        /// same device type.
        /// </summary>
        private VoiceCoachCommDef.DevType _mDevType;
        /// <summary>
        /// Baud rate used for both the read connection and the write connection.
        /// </summary>
        private DevBaudrate _mBaudRate = DevBaudrate.DEVICE_BAUDRATE_G06MA;
        /// <summary>
        /// Holds the settings last read from the device. saveDeviceSetting overwrites only the
        /// fields this form shows and sends the rest back as read. If no read succeeded, nothing is
        /// written (_mDevInfoRead).
        /// </summary>
        private VoiceCoachCommDef.ExtraDevInfo _mDevInfo = new VoiceCoachCommDef.ExtraDevInfo();
        /// <summary>
        /// Set to true only as the last step of showDeviceSetting. While it is false,
        /// saveDeviceSetting returns false, so OK shows the failure message and the dialog stays
        /// open.
        /// </summary>
        private bool _mDevInfoRead = false;
        /// <summary>
        /// Shared between the read and write paths. comId comes from the ComPort setter, and
        /// ackInfo receives the raw read result that showDeviceSetting takes its g06Series part
        /// from.
        /// </summary>
        private DevParam mParam = new DevParam();

        public settingForm()
        {
            InitializeComponent();

            // Adds 60 items, "00" to "59", to each pace combo box, so an item's index equals the
            // number it shows (index 7 shows "07"). showDeviceSetting and saveDeviceSetting rely
            // on that identity to pass SelectedIndex straight through as minutes or seconds. This
            // must run before showDeviceSetting, because assigning a SelectedIndex beyond the item
            // count throws ArgumentOutOfRangeException.
            for (int i = 0; i < 60; i++)
            {
                cmbFastSpeedMin.Items.Add(String.Format("{0:00}", i));
                cmbFastSpeedSec.Items.Add(String.Format("{0:00}", i));
                cmbSlowSpeedMin.Items.Add(String.Format("{0:00}", i));
                cmbSlowSpeedSec.Items.Add(String.Format("{0:00}", i));
            }
        }

        /// <summary>
        /// Runs once, on the form's first display, so the device is read once per form instance.
        /// Labels are localised before the read, so a slow or failing connection still leaves a
        /// translated form.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            switch_language();
            UpdateDeviceSetting();
        }

        // キャンセル
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // OK
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both parsed values are used only for the range check; saveDeviceSetting writes the
            // text boxes' strings, not these integers. Bounds are inclusive: "20" and "500" pass,
            // "19" or "abc" is rejected and focus returns to the field.
            int wgt;
            if (!Int32.TryParse(txtWeight.Text, out wgt) || wgt < 20 || wgt > 500)
            {
                MessageBox.Show("Wrong parameters");
                txtWeight.Focus();
                return;
            }

            // Same inclusive check for the metronome field, 50 to 250, matching the range in its
            // unit label.
            int metro;
            if (!Int32.TryParse(txtMetronome.Text, out metro) || metro < 50 || metro > 250)
            {
                MessageBox.Show("Wrong parameters");
                txtMetronome.Focus();
                return;
            }

            // 書き込めなかった場合はダイアログを閉じない
            if (!saveDeviceSetting())
            {
                // Reached when no settings were read earlier, or when the connection or the write
                // fails. The dialog stays open so the user can retry. The edits are copied again
                // on each attempt.
                MessageBox.Show(VoiceCoachContent.TagTextContent("setting_failure"));
                return;
            }
            this.Close();
        }

        // デバイスからユーザ設定読み込む
        private void UpdateDeviceSetting()
        {
            // The handle starts at zero so the disconnect check afterwards can tell whether the
            // connect call produced one.
            IntPtr iptr = IntPtr.Zero;

            if (VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.ComportWrapConnect(mParam.comId, this._mBaudRate, false, ref iptr))
            {   // 接続したら、ユーザ設定を読み取る
                // If the connection or the read fails, showDeviceSetting is not called: the
                // controls keep their designer defaults and _mDevInfoRead stays false, which
                // blocks any later write.
                if (VoiceCoachCommWrap.ReadDevSetting(0, iptr, _mDevType, ref mParam.ackInfo))
                {   // 読み取ったユーザ設定を表示する
                    showDeviceSetting(mParam.ackInfo.devInfo.extra.g06Series);
                }
            }

            // Disconnects whenever a handle was set, even if the connect result was not
            // API_SUCCESS, so no port handle is left open.
            if (iptr != IntPtr.Zero)
            {
                VoiceCoachCommWrap.ComportWrapDisconnect(iptr);
            }
        }

        // デバイス設定表示
        private void showDeviceSetting(DevInfoG06Series devInfo)
        {
            // 基本設定
            //
            txtWeight.Text = devInfo.setting01.Weight;
            chkAutoPause.Checked = devInfo.setting00.AutoPause;
            chkSpeedMonitor.Checked = devInfo.setting00.SpeedMonitor;
            // The chained assignment sets both the checkbox and the combo panel's enabled state.
            // Setting Checked also raises chkAlarm_CheckedChanged when the value actually changes.
            grpAlarm.Enabled = chkAlarm.Checked = devInfo.setting00.Alarm;

            // ハイ/ロースピード
            cmbFastSpeedMin.SelectedIndex = devInfo.setting01.AlarmFastSpeedMin;
            cmbFastSpeedSec.SelectedIndex = devInfo.setting01.AlarmFastSpeedSec;
            cmbSlowSpeedMin.SelectedIndex = devInfo.setting01.AlarmSlowSpeedMin;
            cmbSlowSpeedSec.SelectedIndex = devInfo.setting01.AlarmSlowSpeedSec;

            // ボイス設定
            //
            rdoOff.Checked = devInfo.setting00.Feedback == 0;
            rdo5mi.Checked = devInfo.setting00.Feedback == 1;
            rdo1mi.Checked = devInfo.setting00.Feedback == 2;
            chkDistFeedbackItemsAccumulatedDist.Checked = devInfo.setting01.DistAccumulatedDist;
            chkDistFeedbackItemsAccumulatedTime.Checked = devInfo.setting01.DistAccumulatedTime;
            chkDistFeedbackItemsLapTime.Checked = devInfo.setting01.DistLapTime;
            chkDistFeedbackItemsPace.Checked = devInfo.setting01.DistPace;
            chkDistFeedbackItemsCalories.Checked = devInfo.setting01.DistCalories;
            chkDistFeedbackItemsAverPace.Checked = devInfo.setting01.DistAverPace;
            chkPoweroffFeedbackItemsAccumulatedDist.Checked = devInfo.setting01.PowerOffAccumulatedDist;
            chkPoweroffFeedbackItemsAccumulatedTime.Checked = devInfo.setting01.PowerOffAccumulatedTime;
            chkPoweroffFeedbackItemsCalories.Checked = devInfo.setting01.PowerOffCalories;
            chkPoweroffFeedbackItemsAverPace.Checked = devInfo.setting01.PowerOffAverPace;
            chkPoweroffFeedbackItemsMonthlyDist.Checked = devInfo.setting01.PowerOffMonthlyDist;
            chkPoweroffFeedbackItemsMaxPace.Checked = devInfo.setting01.PowerOffMaxPace;
            chkPoweroffFeedbackItemsMinPace.Checked = devInfo.setting01.PowerOffMinPace;
            chkButtonFeedbackItemsAccumulatedDist.Checked = devInfo.setting01.ButtonAccumulatedDist;
            chkButtonFeedbackItemsAccumulatedTime.Checked = devInfo.setting01.ButtonAccumulatedTime;
            chkButtonFeedbackItemsAverPace.Checked = devInfo.setting01.ButtonAverPace;
            chkButtonFeedbackItemsCalories.Checked = devInfo.setting01.ButtonCalories;
            chkButtonFeedbackItemsPace.Checked = devInfo.setting01.ButtonPace;

            // メトロノーム設定
            //
            txtMetronome.Text = devInfo.setting00.Metronome;
            chkContinue.Checked = devInfo.setting00.MetroIdx;
            // Kept so saveDeviceSetting can send back every field this form does not show,
            // unchanged.
            _mDevInfo.g06Series = devInfo;
            // Set only after all controls are filled, so an exception partway through (such as an
            // out-of-range SelectedIndex) leaves saving disabled.
            _mDevInfoRead = true;
        }

        // デバイス設定保存（読み取れなかった設定は書き込まない）
        private bool saveDeviceSetting()
        {
            // Guards against writing a record that was never read from the device.
            if (!_mDevInfoRead)
            {
                return false;
            }

            // 基本設定
            //
            _mDevInfo.g06Series.setting01.Weight = txtWeight.Text;
            _mDevInfo.g06Series.setting00.AutoPause = chkAutoPause.Checked;
            _mDevInfo.g06Series.setting00.SpeedMonitor = chkSpeedMonitor.Checked;
            _mDevInfo.g06Series.setting00.Alarm = chkAlarm.Checked;
            // A disabled alarm panel still keeps its selections, and those values are written
            // regardless of chkAlarm.
            _mDevInfo.g06Series.setting01.AlarmFastSpeedMin = cmbFastSpeedMin.SelectedIndex;
            _mDevInfo.g06Series.setting01.AlarmFastSpeedSec = cmbFastSpeedSec.SelectedIndex;
            _mDevInfo.g06Series.setting01.AlarmSlowSpeedMin = cmbSlowSpeedMin.SelectedIndex;
            _mDevInfo.g06Series.setting01.AlarmSlowSpeedSec = cmbSlowSpeedSec.SelectedIndex;

            // ボイス設定
            //
            _mDevInfo.g06Series.setting00.Feedback = rdoOff.Checked ? 0 : rdo5mi.Checked ? 1 : 2;
            _mDevInfo.g06Series.setting01.DistAccumulatedDist = chkDistFeedbackItemsAccumulatedDist.Checked;
            _mDevInfo.g06Series.setting01.DistAccumulatedTime = chkDistFeedbackItemsAccumulatedTime.Checked;
            _mDevInfo.g06Series.setting01.DistLapTime = chkDistFeedbackItemsLapTime.Checked;
            _mDevInfo.g06Series.setting01.DistPace = chkDistFeedbackItemsPace.Checked;
            _mDevInfo.g06Series.setting01.DistCalories = chkDistFeedbackItemsCalories.Checked;
            _mDevInfo.g06Series.setting01.DistAverPace = chkDistFeedbackItemsAverPace.Checked;
            _mDevInfo.g06Series.setting01.PowerOffAccumulatedDist = chkPoweroffFeedbackItemsAccumulatedDist.Checked;
            _mDevInfo.g06Series.setting01.PowerOffAccumulatedTime = chkPoweroffFeedbackItemsAccumulatedTime.Checked;
            _mDevInfo.g06Series.setting01.PowerOffCalories = chkPoweroffFeedbackItemsCalories.Checked;
            _mDevInfo.g06Series.setting01.PowerOffAverPace = chkPoweroffFeedbackItemsAverPace.Checked;
            _mDevInfo.g06Series.setting01.PowerOffMonthlyDist = chkPoweroffFeedbackItemsMonthlyDist.Checked;
            _mDevInfo.g06Series.setting01.PowerOffMaxPace = chkPoweroffFeedbackItemsMaxPace.Checked;
            _mDevInfo.g06Series.setting01.PowerOffMinPace = chkPoweroffFeedbackItemsMinPace.Checked;
            _mDevInfo.g06Series.setting01.ButtonAccumulatedDist = chkButtonFeedbackItemsAccumulatedDist.Checked;
            _mDevInfo.g06Series.setting01.ButtonAccumulatedTime = chkButtonFeedbackItemsAccumulatedTime.Checked;
            _mDevInfo.g06Series.setting01.ButtonAverPace = chkButtonFeedbackItemsAverPace.Checked;
            _mDevInfo.g06Series.setting01.ButtonCalories = chkButtonFeedbackItemsCalories.Checked;
            _mDevInfo.g06Series.setting01.ButtonPace = chkButtonFeedbackItemsPace.Checked;

            // メトロノーム設定
            //
            _mDevInfo.g06Series.setting00.Metronome = txtMetronome.Text;
            _mDevInfo.g06Series.setting00.MetroIdx = chkContinue.Checked;

            // The write opens its own connection instead of reusing the read's, following the same
            // connect, act, disconnect pattern as UpdateDeviceSetting.
            IntPtr iptr = IntPtr.Zero;
            bool result = false;

            if (VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.ComportWrapConnect(mParam.comId, this._mBaudRate, false, ref iptr))
            {   // 接続したら、ユーザ設定を保存する
                // _mDevInfo is passed by reference, so it already holds the edited values even if
                // the write fails.
                result = VoiceCoachCommWrap.WriteDevSetting(0, iptr, _mDevType, ref _mDevInfo);
            }

            if (iptr != IntPtr.Zero)
            {
                VoiceCoachCommWrap.ComportWrapDisconnect(iptr);
            }
            // The result is false when the connection fails or WriteDevSetting reports failure;
            // btnOK_Click shows the localised failure text in either case.
            return result;
        }

        /// <summary>
        /// Write-only. It must be assigned before the form is shown, because OnShown triggers the
        /// read that uses mParam.comId.
        /// </summary>
        public int ComPort
        {
            set
            {
                mParam.comId = value;
            }
        }

        /// <summary>
        /// Replaces each control's designer text with the string looked up by that control's Tag. A
        /// newly added control keeps its designer text unless it gets a Tag and a line here.
        /// Controls without a Tag, such as txtMetronome and grpAlarm, are not relabelled.
        /// </summary>
        private void switch_language()
        {
            btnCancel.Text = VoiceCoachContent.TagTextContent(btnCancel.Tag as string);
            btnOK.Text = VoiceCoachContent.TagTextContent(btnOK.Tag as string);
            grpVoiceSetting.Text = VoiceCoachContent.TagTextContent(grpVoiceSetting.Tag as string);
            lblButtonFeedbackItems.Text = VoiceCoachContent.TagTextContent(lblButtonFeedbackItems.Tag as string);
            lblPoweroffFeedbackItems.Text = VoiceCoachContent.TagTextContent(lblPoweroffFeedbackItems.Tag as string);
            lblDistFeedbackItems.Text = VoiceCoachContent.TagTextContent(lblDistFeedbackItems.Tag as string);
            lblFeedbackDist.Text = VoiceCoachContent.TagTextContent(lblFeedbackDist.Tag as string);
            lblSlowSpeedSec.Text = VoiceCoachContent.TagTextContent(lblSlowSpeedSec.Tag as string);
            lblFastSpeedSec.Text = VoiceCoachContent.TagTextContent(lblFastSpeedSec.Tag as string);
            lblSlowSpeedMin.Text = VoiceCoachContent.TagTextContent(lblSlowSpeedMin.Tag as string);
            lblFastSpeedMin.Text = VoiceCoachContent.TagTextContent(lblFastSpeedMin.Tag as string);
            lblSlowSpeed.Text = VoiceCoachContent.TagTextContent(lblSlowSpeed.Tag as string);
            lblFastSpeed.Text = VoiceCoachContent.TagTextContent(lblFastSpeed.Tag as string);
            chkButtonFeedbackItemsAverPace.Text = VoiceCoachContent.TagTextContent(chkButtonFeedbackItemsAverPace.Tag as string);
            chkButtonFeedbackItemsCalories.Text = VoiceCoachContent.TagTextContent(chkButtonFeedbackItemsCalories.Tag as string);
            chkButtonFeedbackItemsPace.Text = VoiceCoachContent.TagTextContent(chkButtonFeedbackItemsPace.Tag as string);
            chkButtonFeedbackItemsAccumulatedTime.Text = VoiceCoachContent.TagTextContent(chkButtonFeedbackItemsAccumulatedTime.Tag as string);
            chkButtonFeedbackItemsAccumulatedDist.Text = VoiceCoachContent.TagTextContent(chkButtonFeedbackItemsAccumulatedDist.Tag as string);
            chkPoweroffFeedbackItemsMinPace.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsMinPace.Tag as string);
            chkPoweroffFeedbackItemsMaxPace.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsMaxPace.Tag as string);
            chkPoweroffFeedbackItemsMonthlyDist.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsMonthlyDist.Tag as string);
            chkPoweroffFeedbackItemsAverPace.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsAverPace.Tag as string);
            chkPoweroffFeedbackItemsCalories.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsCalories.Tag as string);
            chkPoweroffFeedbackItemsAccumulatedTime.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsAccumulatedTime.Tag as string);
            chkPoweroffFeedbackItemsAccumulatedDist.Text = VoiceCoachContent.TagTextContent(chkPoweroffFeedbackItemsAccumulatedDist.Tag as string);
            chkDistFeedbackItemsAverPace.Text = VoiceCoachContent.TagTextContent(chkDistFeedbackItemsAverPace.Tag as string);
            chkDistFeedbackItemsCalories.Text = VoiceCoachContent.TagTextContent(chkDistFeedbackItemsCalories.Tag as string);
            chkDistFeedbackItemsPace.Text = VoiceCoachContent.TagTextContent(chkDistFeedbackItemsPace.Tag as string);
            chkDistFeedbackItemsLapTime.Text = VoiceCoachContent.TagTextContent(chkDistFeedbackItemsLapTime.Tag as string);
            chkDistFeedbackItemsAccumulatedTime.Text = VoiceCoachContent.TagTextContent(chkDistFeedbackItemsAccumulatedTime.Tag as string);
            chkDistFeedbackItemsAccumulatedDist.Text = VoiceCoachContent.TagTextContent(chkDistFeedbackItemsAccumulatedDist.Tag as string);
            rdoOff.Text = VoiceCoachContent.TagTextContent(rdoOff.Tag as string);
            rdo5mi.Text = VoiceCoachContent.TagTextContent(rdo5mi.Tag as string);
            rdo1mi.Text = VoiceCoachContent.TagTextContent(rdo1mi.Tag as string);
            chkAlarm.Text = VoiceCoachContent.TagTextContent(chkAlarm.Tag as string);
            chkSpeedMonitor.Text = VoiceCoachContent.TagTextContent(chkSpeedMonitor.Tag as string);
            chkAutoPause.Text = VoiceCoachContent.TagTextContent(chkAutoPause.Tag as string);
            grpBasicSetting.Text = VoiceCoachContent.TagTextContent(grpBasicSetting.Tag as string);
            lblWeightUnit.Text = VoiceCoachContent.TagTextContent(lblWeightUnit.Tag as string);
            lblWeight.Text = VoiceCoachContent.TagTextContent(lblWeight.Tag as string);
            grpMetronomeSetting.Text = VoiceCoachContent.TagTextContent(grpMetronomeSetting.Tag as string);
            chkContinue.Text = VoiceCoachContent.TagTextContent(chkContinue.Tag as string);
            lblFrequency.Text = VoiceCoachContent.TagTextContent(lblFrequency.Tag as string);
            lblFrequencyUnit.Text = VoiceCoachContent.TagTextContent(lblFrequencyUnit.Tag as string);

            // The window title uses the form's own Tag as its key.
            this.Text = VoiceCoachContent.TagTextContent(this.Tag as string);
        }

        /// <summary>
        /// Enables the pace combo boxes only while the alarm is checked. showDeviceSetting sets the
        /// same state directly, because this handler runs only when Checked changes.
        /// </summary>
        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox _chk = sender as CheckBox;
            grpAlarm.Enabled = _chk.Checked;
        }
    }
}
