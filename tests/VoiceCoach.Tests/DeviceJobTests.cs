/*
 * Drives the main window end to end against a device folder made by Device. The settings dialog
 * reads and writes settings.bin, and log upload turns log.bin into GPX files in the shared log
 * folder. Log deletion asks first, and the firmware update copies files from the firmware folder.
 * Ui.Modal and Ui.Boxes answer the dialogs while the click that opened them is still running. The
 * tests change a process-wide environment variable and shared folders, which is why the assembly
 * turns off parallel runs.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VoiceCoach.Tests
{
    public class DeviceJobTests
    {
        [Fact]
        public void Settings_ShowsTheStoredSettingsAndOkWritesTheEditedOnes()
        {
            using (var device = new Device())
            using (var form = Ui.ShowMain())
            {
                // setting00: function = auto pause + alarm, feedback per 0.5, metronome 180;
                // setting01: dist items distance + lap time, weight 60, fast 5:00, slow 6:15.
                File.WriteAllText(device.FilePath("settings.bin"), "000005000100B4" + "00008100000000003C012C0177");
                // The text written above is group 0 (14 characters) followed by group 1 (26
                // characters), and 003C in group 1 is a weight of 60.
                var seen = new StringBuilder();
                // The handler gets settingForm once. Each message box that its OK clicks raise
                // comes back as a new modal form to the else branch.
                Ui.Modal(() => Ui.Find<Button>(form, "btnSetting").PerformClick(), f =>
                {
                    if (f is settingForm)
                    {
                        // Indexes 6 and 15 match the slow pace 6:15 from 0177 = 375 seconds.
                        seen.Append(string.Join(",", Ui.Find<TextBox>(f, "txtWeight").Text, Ui.Find<TextBox>(f, "txtMetronome").Text,
                            Ui.Find<CheckBox>(f, "chkAutoPause").Checked, Ui.Find<CheckBox>(f, "chkSpeedMonitor").Checked,
                            Ui.Find<RadioButton>(f, "rdo5mi").Checked, Ui.Find<CheckBox>(f, "chkDistFeedbackItemsLapTime").Checked,
                            Ui.Find<ComboBox>(f, "cmbSlowSpeedMin").SelectedIndex, Ui.Find<ComboBox>(f, "cmbSlowSpeedSec").SelectedIndex));
                        // OK rejects weight 10 with a Wrong parameters box, and the dialog stays
                        // open for the next edits.
                        Ui.Find<TextBox>(f, "txtWeight").Text = "10";
                        Ui.Find<Button>(f, "btnOK").PerformClick();
                        Ui.Find<TextBox>(f, "txtWeight").Text = "72";
                        Ui.Find<CheckBox>(f, "chkSpeedMonitor").Checked = true;
                        Ui.Find<RadioButton>(f, "rdo1mi").Checked = true;
                        // unplugged: the write fails, and the dialog says so and stays open
                        Directory.Move(device.Dir, device.Dir + "-out");
                        Ui.Find<Button>(f, "btnOK").PerformClick();
                        seen.Append("|" + f.Visible);
                        // With the folder back, the last OK writes the settings and closes the
                        // dialog, which lets the Modal action return.
                        Directory.Move(device.Dir + "-out", device.Dir);
                        Ui.Find<Button>(f, "btnOK").PerformClick();
                    }
                    else
                    {   // weight 10 is out of range
                        seen.Append("|" + Ui.BoxText(f));
                        f.DialogResult = DialogResult.OK;
                    }
                });

                // The order is the values read, then the validation box, then the failed-write
                // box, then the dialog still visible after that failure.
                Assert.Equal("60,180,True,False,True,True,6,15|Wrong parameters|設定失敗|True", seen.ToString());
                // Group 0 goes from 0005 to 0007 once speed monitor is added, and feedback becomes
                // 0002 after rdo1mi. Weight 003C becomes 0048 = 72, and the other values are
                // written back as read.
                Assert.Equal("000007000200B4" + "000081000000000048012C0177", File.ReadAllText(device.FilePath("settings.bin")));
            }
        }

        [Fact]
        public void Settings_NotReadFromTheDevice_AreNotWritten()
        {
            using (var device = new Device())
            using (var form = Ui.ShowMain())
            {
                // The folder is moved before the dialog opens, so settingForm cannot read
                // settings.bin.
                Directory.Move(device.Dir, device.Dir + "-out");
                var seen = new StringBuilder();
                Ui.Modal(() => Ui.Find<Button>(form, "btnSetting").PerformClick(), f =>
                {
                    if (f is settingForm)
                    {   // the read failed; the device is back when OK is pressed
                        // The device is back and the values are valid, yet OK still shows 設定失敗 and
                        // creates no file, because nothing was read.
                        Directory.Move(device.Dir + "-out", device.Dir);
                        Ui.Find<TextBox>(f, "txtWeight").Text = "60";
                        Ui.Find<TextBox>(f, "txtMetronome").Text = "180";
                        try
                        {
                            Ui.Find<Button>(f, "btnOK").PerformClick();
                        }
                        finally
                        {
                            // Cancel in finally closes the dialog even if OK throws, so the Modal
                            // action can return.
                            Ui.Find<Button>(f, "btnCancel").PerformClick();
                        }
                    }
                    else
                    {
                        seen.Append("|" + Ui.BoxText(f));
                        f.DialogResult = DialogResult.OK;
                    }
                });

                Assert.Equal("|設定失敗", seen.ToString());
                Assert.False(File.Exists(device.FilePath("settings.bin")));
            }
        }

        [Fact]
        public void SaveLog_WritesOneGpxPerRunIntoTheLogDataFolder()
        {
            using (var device = new Device())
            using (var form = Ui.ShowMain())
            {
                using (var w = new BinaryWriter(File.Create(device.FilePath("log.bin"))))
                {
                    Device.WriteRun(w, 1700000000, 3);
                    Device.WriteRun(w, 1700003600, 2);
                }
                // The GPX files land in the shared Path4Data folder under UTC start-time names,
                // outside the device folder, so finally deletes them.
                string[] gpx = { Path.Combine(VoiceCoachContent.Path4Data, Device.GpxName(1700000000)), Path.Combine(VoiceCoachContent.Path4Data, Device.GpxName(1700003600)) };
                try
                {
                    // Only one box appears. Afterwards the progress bar stands at 100 and the
                    // status shows the connected text with COM3.
                    Assert.Equal(new[] { "保存完了|ログデータアップロード完了しました。" }, Ui.Boxes(() => Ui.Find<Button>(form, "btnUploadLog").PerformClick()));
                    Assert.Equal(3, Device.Points(gpx[0]));
                    Assert.Equal(2, Device.Points(gpx[1]));
                    Assert.Equal(100, Ui.Find<ProgressBar>(form, "progressBar").Value);
                    Assert.Equal("ボイスコーチに接続しました。(COM3)", Ui.Find<Label>(form, "lblStatus").Text);
                }
                finally
                {
                    File.Delete(gpx[0]);
                    File.Delete(gpx[1]);
                }
            }
        }

        [Fact]
        public void SaveLog_WithAnEmptyLog_SaysThereIsNoData()
        {
            using (new Device())
            using (var form = Ui.ShowMain())
            {
                // Device writes no log.bin, so the menu item shows a box with an empty title and
                // the no-log message.
                Assert.Equal(new[] { "|ログが有りません" }, Ui.Boxes(() => Ui.Click(form, "ログデータダウンロードToolStripMenuItem")));
            }
        }

        [Fact]
        public void DeleteLog_ErasesTheDeviceLogOnYesOnly()
        {
            using (var device = new Device())
            using (var form = Ui.ShowMain())
            {
                File.WriteAllBytes(device.FilePath("log.bin"), new byte[64]);

                // Answering No leaves the file and opens no further box.
                Assert.Equal(new[] { "確認|ログデータを削除しますが、よろしいでしょうか？" },
                    Ui.Boxes(() => Ui.Find<Button>(form, "btnEraseData").PerformClick(), DialogResult.No));
                Assert.True(File.Exists(device.FilePath("log.bin")));

                // Yes deletes the file and raises a second box, which Ui.Boxes also answers with
                // Yes.
                Assert.Equal(new[] { "確認|ログデータを削除しますが、よろしいでしょうか？", "消去完了|ログデータ消去しました。" },
                    Ui.Boxes(() => Ui.Click(form, "ログデータ消去ToolStripMenuItem"), DialogResult.Yes));
                Assert.False(File.Exists(device.FilePath("log.bin")));
            }
        }

        [Fact]
        public void FwUpdate_WritesBothFilesAndShowsTheNewVersions()
        {
            // The names are appended to Path4Fw with no separator added. These files sit in the
            // shared firmware folder, so finally removes them.
            string fw = VoiceCoachContent.Path4Fw + "Fw.bin";
            string voice = VoiceCoachContent.Path4Fw + "Voice.bin";
            try
            {
                using (new Device())
                using (var form = Ui.ShowMain())
                {
                    File.WriteAllBytes(voice, Device.VoiceImage(20250701));
                    // With only Voice.bin present the update fails, and the device keeps FW1.2.03,
                    // the version the Device constructor wrote into its Fw.bin.
                    Assert.Equal(new[] { "|更新失敗" }, Ui.Boxes(() => Ui.Find<Button>(form, "btnFwUpdate").PerformClick()));
                    Assert.Equal("FW1.2.03", Ui.Find<Label>(form, "lblDeviceFwVersionValue").Text);

                    File.WriteAllBytes(fw, Device.FwImage("FW2.0.00"));
                    // With both files present the update succeeds. The device labels then show the
                    // copied versions, and the new-version label shows that of the Fw.bin in
                    // Path4Fw.
                    Assert.Equal(new[] { "更新完了|ファームウェアアップデート完了しました。" }, Ui.Boxes(() => Ui.Click(form, "ファームウェアアップデートToolStripMenuItem")));
                    Assert.Equal("FW2.0.00", Ui.Find<Label>(form, "lblDeviceFwVersionValue").Text);
                    Assert.Equal("20250701", Ui.Find<Label>(form, "lblDeviceVoiceDataValue").Text);
                    Assert.Equal("FW2.0.00", Ui.Find<Label>(form, "lblNewFwVersionValue").Text);
                }
            }
            finally
            {
                File.Delete(fw);
                File.Delete(voice);
            }
        }
    }
}
