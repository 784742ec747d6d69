/*
 * Drives the Japanese main window of the support tool through its controls and checks the texts
 * and results that a present or absent device, the firmware folder, the language menu and the menu
 * items produce. Most tests build a Device for their duration, with false when no device should be
 * found, and read controls by name through the Text helper. Some tests change process-wide state:
 * environment variables, PATH, VoiceCoachContent paths and Program.Config.Lang. These changes are
 * restored in finally blocks or by switching back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VoiceCoach.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Returns the Text of whichever control Ui.Find gives for name, so assertions compare
        /// plain strings.
        /// </summary>
        static string Text(mainForm form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        [Fact]
        public void Start_OpensTheMainWindowInJapanese()
        {
            string seen = null;
            // A Windows Forms timer ticks only while this thread pumps messages, so it is started
            // before Main and does its checks from inside Main's message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a form removes it from
                // Application.OpenForms while the loop would still be enumerating it.
                foreach (mainForm form in Application.OpenForms.OfType<mainForm>().ToList())
                {
                    // Stopping before Close keeps a later tick from reading a window that is
                    // already closing.
                    timer.Stop();
                    seen = string.Join("|", form.Name, form.Text, Text(form, "btnUploadLog"), Text(form, "lblStatus"));
                    form.Close();
                }
            };
            using (new Device(false))
            using (timer)
            {
                timer.Start();
                // Main is non-public and static, so it is reached by reflection; passing null as
                // its arguments means it takes no parameters.
                typeof(Program).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            }
            // The caption, button and status are joined with "|" so one comparison checks all four
            // values at once.
            Assert.Equal("mainForm|ixlenor「GPSボイスコーチ」サポートツール|ログデータ保存|デバイスの接続を確認してください。", seen);
        }

        [Fact]
        public void Search_FindsTheDeviceAndShowsItsInfo()
        {
            using (new Device())
            using (var form = Ui.ShowMain())
            {
                Assert.Equal("ボイスコーチに接続しました。(COM3)", Text(form, "lblStatus"));
                Assert.NotNull(Ui.Find<PictureBox>(form, "picStatus").Image);
                Assert.Equal("connected", Ui.Find<PictureBox>(form, "picStatus").Tag);
                Assert.Equal("SN00012345", Text(form, "lblDeviceSerialNumberValue"));
                Assert.Equal("BL1.02", Text(form, "lblDeviceBootLoaderVersionValue"));
                Assert.Equal("FW1.2.03", Text(form, "lblDeviceFwVersionValue"));
                Assert.Equal("20240131", Text(form, "lblDeviceVoiceDataValue"));
            }
        }

        [Fact]
        public void Search_WithoutDevice_AsksToConnectAndDeviceJobsDoNothing()
        {
            using (new Device(false))
            using (var form = Ui.ShowMain())
            {
                Assert.Equal("デバイスの接続を確認してください。", Text(form, "lblStatus"));
                Assert.Equal("disconnected", Ui.Find<PictureBox>(form, "picStatus").Tag);
                Assert.Equal("", Text(form, "lblDeviceSerialNumberValue"));
                foreach (string button in new[] { "btnUploadLog", "btnEraseData", "btnSetting", "btnFwUpdate" })
                {
                    // Every button in the list must give exactly one entry: nothing before the
                    // separator and the connect prompt after it.
                    Assert.Equal(new[] { "|デバイスの接続を確認してください。" }, Ui.Boxes(() => Ui.Find<Button>(form, button).PerformClick()));
                }
            }
        }

        [Fact]
        public void DeviceChange_SearchesAgainOnRemovalAndArrival()
        {
            using (var device = new Device())
            using (var form = Ui.ShowMain())
            {
                // WndProc is protected, so reflection is needed to hand it a message directly.
                var wndProc = typeof(mainForm).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                System.Action<int> deviceChange = dbt =>
                {
                    // 0x0219 is WM_DEVICECHANGE; wParam carries the event code and lParam stays
                    // zero.
                    object[] args = { Message.Create(form.Handle, 0x0219, (System.IntPtr)dbt, System.IntPtr.Zero) };
                    wndProc.Invoke(form, args);
                };

                // Moves the variable away from device.Dir before the removal event, so the search
                // it starts finds no device.
                System.Environment.SetEnvironmentVariable("VOICECOACH_DEVICE", device.Dir + "-unplugged");
                // 0x8004 is DBT_DEVICEREMOVECOMPLETE and 0x8000 is DBT_DEVICEARRIVAL.
                deviceChange(0x8004);
                Assert.Equal("デバイスを切断しました。", Text(form, "lblStatus"));
                Assert.Equal("disconnected", Ui.Find<PictureBox>(form, "picStatus").Tag);

                System.Environment.SetEnvironmentVariable("VOICECOACH_DEVICE", device.Dir);
                deviceChange(0x8000);
                Assert.Equal("ボイスコーチに接続しました。(COM3)", Text(form, "lblStatus"));
            }
        }

        [Fact]
        public void UpdateInfo_ShowsTheVersionsOfTheFilesInTheFirmwareFolder()
        {
            // The file names are appended without a separator, so Path4Fw is expected to end with
            // one.
            string fw = VoiceCoachContent.Path4Fw + "Fw.bin";
            string voice = VoiceCoachContent.Path4Fw + "Voice.bin";
            try
            {
                File.WriteAllBytes(fw, Device.FwImage("FW2.0.00"));
                using (new Device(false))
                using (var form = Ui.ShowMain())
                {
                    Assert.Equal("FW2.0.00", Text(form, "lblNewFwVersionValue"));
                    // Only Fw.bin is written, so the voice version stays empty.
                    Assert.Equal("", Text(form, "lblNewVoiceDataValue"));
                }
            }
            finally
            {
                File.Delete(fw);
                // Voice.bin is deleted as well, so no stray file is left. File.Delete does not
                // throw when the file is missing.
                File.Delete(voice);
            }
        }

        [Fact]
        public void Language_SwitchesEveryTextOfTheMainWindow()
        {
            using (new Device())
            using (var form = Ui.ShowMain())
            {
                Ui.Click(form, "englishToolStripMenuItem");
                Assert.Equal(Lang.Lang_EN, Program.Config.Lang);
                Assert.Equal("PelleFen 「GPS Voice Coach」Support Tool", form.Text);
                Assert.Equal("Save Log Data", Text(form, "btnUploadLog"));
                Assert.Equal("S/N", Text(form, "lblDeviceSerialNumber"));
                Assert.Equal("Connected to Voice Coach.(COM3)", Text(form, "lblStatus"));
                // The language menu sits in MainMenuStrip rather than among the form's controls,
                // so it is looked up in its Items.
                Assert.Equal("Setting", Ui.Item(form.MainMenuStrip.Items, "langSettingToolStripMenuItem").Text);

                // Switching back to Japanese leaves the shared Program.Config.Lang in the state
                // the other tests assert against.
                Ui.Click(form, "日本語ToolStripMenuItem");
                Assert.Equal(Lang.Lang_JP, Program.Config.Lang);
                Assert.Equal("ログデータ保存", Text(form, "btnUploadLog"));
            }
        }

        [Fact]
        public void Version_ShowsTheAppNameInABox()
        {
            using (new Device(false))
            using (var form = Ui.ShowMain())
            {
                Assert.Equal(new[] { "バージョン情報|ixlenor「GPSボイスコーチ」サポートツール バージョン 1.04" },
                    Ui.Boxes(() => Ui.Click(form, "ツールバージョン情報ToolStripMenuItem")));
            }
        }

        [Fact]
        public void Exit_ClosesTheMainWindow()
        {
            using (new Device(false))
            {
                // Not wrapped in using, because the assertion needs the form that the Exit item
                // itself disposes.
                var form = Ui.ShowMain();
                Ui.Click(form, "終了ToolStripMenuItem");
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void OpenLogDataFolder_RunsTheOpenerWithTheFolder()
        {
            // the test's own xdg-open, first on PATH, writes the arguments it was given
            string dir = Path.Combine(Path.GetTempPath(), "vc open " + System.Guid.NewGuid().ToString("N"));
            string args = Path.Combine(dir, "args");
            string path = System.Environment.GetEnvironmentVariable("PATH");
            string data = VoiceCoachContent.Path4Data;
            Directory.CreateDirectory(dir);
            // The script writes the argument count and then each argument on its own line to a
            // temporary file, then renames it. The poll below therefore never reads a half-written
            // args file.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\nprintf '%s\\n' \"$#\" \"$@\" > \"$0.tmp\" && mv \"$0.tmp\" '" + args + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(dir, "xdg-open") + "\"").WaitForExit();
            try
            {
                // Prepending the folder makes its xdg-open win the PATH lookup.
                System.Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
                VoiceCoachContent.Path4Data = dir;
                using (new Device(false))
                using (var form = Ui.ShowMain())
                {
                    Ui.Click(form, "ログデータフォルダを開くToolStripMenuItem");
                    // Polls for at most 100 × 50 ms = 5 s, because the opener runs as a separate
                    // process.
                    for (int i = 0; i < 100 && !File.Exists(args); i++)
                    {
                        System.Threading.Thread.Sleep(50);
                    }
                    Assert.Equal("1\n" + dir + "\n", File.ReadAllText(args));
                }
            }
            finally
            {
                // PATH and Path4Data are process-wide, so they are restored even when an assertion
                // fails.
                System.Environment.SetEnvironmentVariable("PATH", path);
                VoiceCoachContent.Path4Data = data;
                Directory.Delete(dir, true);
            }
        }
    }
}
