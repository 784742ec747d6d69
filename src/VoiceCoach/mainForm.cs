/*
 * Runs the main window of a support tool for a device reached over a serial port. It searches the
 * ports for a device that answers, shows that device's info and the versions of the local update
 * files, and runs log save, log erase, settings and firmware update on the port it found. Windows
 * device-change messages, the native progress callback and the language menu all go through
 * dispatch. Log save, log erase and firmware update check mStatus first, then open the port
 * through run_device_job, which closes it again and restores the status text. Device calls run on
 * the UI thread, so the code calls Update() to repaint while they block.
 */
using System;
using System.Windows.Forms;
using VoiceCoachComm;
using VoiceCoachCommDef;

namespace VoiceCoach
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Windows がデバイスの接続・切断を知らせるメッセージ
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        // 更新データ（ファームウェア・ボイスデータ）
        private static readonly string FwFilePath = VoiceCoachContent.Path4Fw + "Fw.bin";
        /// <summary>
        /// Both paths are Path4Fw with a file name appended and no separator added, so Path4Fw must
        /// end with one; show_update_info reads their versions and btnFwUpdate_Click writes them to
        /// the device.
        /// </summary>
        private static readonly string VoiceFilePath = VoiceCoachContent.Path4Fw + "Voice.bin";

        private VoiceCoachCommDef.DevType _mDevType;
        /// <summary>
        /// The same baud rate is used when probing ports in search_device and when opening the
        /// found port in run_device_job.
        /// </summary>
        private DevBaudrate _mBaudRate = DevBaudrate.DEVICE_BAUDRATE_G06MA;
        /// <summary>
        /// Changed only through set_status; check_connected allows device actions only while it is
        /// Connected.
        /// </summary>
        private Status mStatus = Status.Searching;
        /// <summary>
        /// comId and ackInfo of the device that the last search found.
        /// </summary>
        private DevParam mParam = new DevParam();
        /// <summary>
        /// Kept here while it is registered, because native code holds only its function pointer
        /// (see VoiceCoachCommWrap.RegisterCallback).
        /// </summary>
        private VoiceCoachCommWrap.ProgressCallback mProgressCallback;

        // ポートを開いて行う処理
        private delegate bool DeviceJob(ref IntPtr comPort);

        public mainForm()
        {
            InitializeComponent();
            // The delegate is created once here so the same instance is registered in OnShown and
            // stays reachable until OnFormClosed unregisters it.
            mProgressCallback = new VoiceCoachCommWrap.ProgressCallback(progress_callback);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Registered before any device call so progress reports from later jobs reach
            // progress_callback.
            VoiceCoachCommWrap.RegisterCallback(mProgressCallback);
            switch_language();
            show_update_info();
            // Runs in OnShown rather than the constructor so the window is already visible while
            // the synchronous port search blocks.
            search_device();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            VoiceCoachCommWrap.UnregisterCallback();
            base.OnFormClosed(e);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base handler runs first, and only device-change messages are forwarded, with
            // WParam cast to the DBT event code.
            base.WndProc(ref m);
            if (m.Msg == WM_DEVICECHANGE)
            {
                dispatch((DBT)m.WParam.ToInt32(), 0);
            }
        }

        // デバイス変化・進捗・言語切替の通知
        private void dispatch(DBT dbt, int value)
        {
            switch (dbt)
            {
                case DBT.DBT_DEVICEARRIVAL:
                    search_device();
                    break;
                case DBT.DBT_DEVICEREMOVECOMPLETE:
                    search_device();
                    // search_device has already shown "Connect_the_device_please"; when no device
                    // answered, that text is replaced with the disconnect message.
                    if (mStatus == Status.Disconnected)
                    {
                        set_status(Status.Disconnected, "The_device_is_disconnected");
                    }
                    break;
                case DBT.DBT_REPORT_PROGRESS:
                    // ProgressBar.Value must lie within Minimum and Maximum, which keep their
                    // defaults of 0 and 100 here, so the native progress value must stay in that
                    // range.
                    progressBar.Value = value;
                    // Forces a repaint now, because the job that reports progress is still
                    // blocking the UI thread.
                    progressBar.Update();
                    break;
                case DBT.DBT_LANG_SW_EN:
                    Program.Config.Lang = Lang.Lang_EN;
                    switch_language();
                    break;
                case DBT.DBT_LANG_SW_JP:
                    Program.Config.Lang = Lang.Lang_JP;
                    switch_language();
                    break;
            }
        }

        // 進捗通知（DLL から呼ばれる）
        private void progress_callback(int value)
        {
            dispatch(DBT.DBT_REPORT_PROGRESS, value);
        }

        // デバイス検索
        private unsafe void search_device()
        {
            set_status(Status.Searching, "Device_searching");

            // The native enumerator writes up to NUM_OF_MAX_DEVICE port ids into this buffer and
            // the actual count into comNum.
            ushort[] comList = new ushort[UploadFileConstants.NUM_OF_MAX_DEVICE];
            ushort comNum = 0;
            // Pins the managed array so its address stays fixed while native code writes into it.
            fixed (ushort* pComList = comList)
            {
                VoiceCoachCommWrap.ComportWrapEnumComList(pComList, &comNum);
            }

            for (int i = 0; i < comNum; i++)
            {
                IntPtr iptr = IntPtr.Zero;
                // The && short-circuits, so AskDeviceInfo runs only on a port that opened; each
                // attempt overwrites mParam.ackInfo, so it holds the last probed port's answer.
                bool found = VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.ComportWrapConnect(comList[i], this._mBaudRate, false, ref iptr)
                    && VoiceCoachCommWrap.AskDeviceInfo(0, iptr, _mDevType, ref mParam.ackInfo);

                // The handle is closed whenever it was set, whether the port answered or not, so
                // no probed port stays open after the search.
                if (iptr != IntPtr.Zero)
                {
                    VoiceCoachCommWrap.ComportWrapDisconnect(iptr);
                }

                if (found)
                {   // 最初に応答したポートがデバイス
                    // The loop stops at the first port that answers; later ports are not probed.
                    mParam.comId = comList[i];
                    show_device_info(mParam.ackInfo.devInfo);
                    set_status(Status.Connected, "Connected_to_Voice_Coach");
                    return;
                }
            }

            // When no port answers, the labels are filled from a new DeviceInfo and mParam.comId
            // keeps its previous value.
            show_device_info(new DeviceInfo());
            set_status(Status.Disconnected, "Connect_the_device_please");
        }

        // デバイス情報表示
        private void show_device_info(DeviceInfo devInfo)
        {
            lblDeviceSerialNumberValue.Text = devInfo._base.devSeries;
            lblDeviceBootLoaderVersionValue.Text = devInfo._base.btVer;
            lblDeviceFwVersionValue.Text = devInfo._base.fwVer;
            lblDeviceVoiceDataValue.Text = devInfo.extra.g06Series.waveVer;
        }

        // 更新データ情報表示（ファイルが無い場合は空欄）
        private void show_update_info()
        {
            // A missing file leaves its label empty instead of calling the version reader on a
            // path that does not exist.
            lblNewFwVersionValue.Text = System.IO.File.Exists(FwFilePath) ? VoiceCoachCommFunc.GetFwDataVersion(FwFilePath) : string.Empty;
            lblNewVoiceDataValue.Text = System.IO.File.Exists(VoiceFilePath) ? VoiceCoachCommFunc.GetVoiceDataVersion(VoiceFilePath).ToString() : string.Empty;
        }

        // 接続状態の設定（Tag = テキスト・画像キー）
        private void set_status(Status status, string tag)
        {
            mStatus = status;
            lblStatus.Tag = tag;
            // Maps Connected to "connected", Searching to "searching" and any other status to
            // "disconnected" as the image key.
            picStatus.Tag = status == Status.Connected ? "connected" : status == Status.Searching ? "searching" : "disconnected";
            show_status();
        }

        // 接続状態表示
        private void show_status()
        {
            // The looked-up text is used as a format string, so a {0} in it shows mParam.comId,
            // the port found by the last successful search.
            lblStatus.Text = string.Format(VoiceCoachContent.TagTextContent(lblStatus.Tag as string), mParam.comId);
            picStatus.Image = VoiceCoachContent.TagImageContent(picStatus.Tag as string);
            // Repaints at once so the status is visible even while a synchronous search or job
            // keeps the message loop busy.
            Update();
        }

        // 未接続の場合は接続を促す
        private bool check_connected()
        {
            // Checks only the status stored by the last search and does not probe the port again.
            if (mStatus != Status.Connected)
            {
                MessageBox.Show(VoiceCoachContent.TagTextContent("Connect_the_device_please"));
                return false;
            }
            return true;
        }

        // ポートを開いて処理を行う（処理中は tag のテキストと進捗を表示）
        private bool run_device_job(string tag, DeviceJob job)
        {
            bool result = false;
            // Writes the job text straight into Text and leaves lblStatus.Tag unchanged, so
            // show_status at the end restores the connection text.
            lblStatus.Text = VoiceCoachContent.TagTextContent(tag);
            progressBar.Value = 0;
            Update();

            IntPtr iptr = IntPtr.Zero;
            if (VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.ComportWrapConnect(mParam.comId, this._mBaudRate, false, ref iptr))
            {
                // The job gets the handle by reference and may replace it, so the disconnect below
                // closes the handle as it stands after the job.
                result = job(ref iptr);
            }

            // Runs whether the job succeeded, failed or never started, as long as a handle was
            // set.
            if (iptr != IntPtr.Zero)
            {
                VoiceCoachCommWrap.ComportWrapDisconnect(iptr);
            }

            // result stays false when the port fails to open, and the job is then skipped.
            show_status();
            return result;
        }

        // 処理結果表示
        private void show_result(bool result, string finished, string success, string failure)
        {
            if (result)
            {
                // On success the finished text is the message and the success text is the caption;
                // on failure only the failure text is shown.
                MessageBox.Show(VoiceCoachContent.TagTextContent(finished), VoiceCoachContent.TagTextContent(success));
            }
            else
            {
                MessageBox.Show(VoiceCoachContent.TagTextContent(failure));
            }
        }

        // ログデータ保存
        private void btnUploadLog_Click(object sender, EventArgs e)
        {
            if (!check_connected())
            {
                return;
            }

            // The device log is written to this file in the temp folder and converted to GPX files
            // from there.
            string record = VoiceCoachContent.Path4Temp + "record.bin";
            bool result = run_device_job("save_log_saving", (ref IntPtr iptr) =>
                VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.DonwloadDevRecordG06VoiceCoach(0, iptr, _mDevType, record));

            // The file is checked only after a successful download; a zero-length file means the
            // device held no log, so the message is shown and no conversion runs.
            if (result && new System.IO.FileInfo(record).Length == 0)
            {   // ログ無し
                MessageBox.Show(VoiceCoachContent.TagTextContent("save_log_no_data"));
                return;
            }
            if (result)
            {   // 走行毎に GPX ファイルを作成
                // Converts the downloaded record into GPX output in the data folder; its return
                // value becomes the shown result.
                result = VoiceCoachCommFunc.ConvertBinFile2GPX(_mDevType, record, VoiceCoachContent.Path4Data);
            }
            show_result(result, "save_log_finished", "save_log_success", "save_log_failure");
        }

        // ログデータ消去
        private void btnEraseData_Click(object sender, EventArgs e)
        {
            // || short-circuits, so the confirmation appears only when a device is connected, and
            // only Yes goes on to erase.
            if (!check_connected() ||
                MessageBox.Show(VoiceCoachContent.TagTextContent("erase_log_confirm_message"), VoiceCoachContent.TagTextContent("erase_log_confirm_title"), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Clears the log area given by G06MA_LOG_ADDR and G06MA_LOG_LEN on the open port.
            bool result = run_device_job("erase_log_erasing", (ref IntPtr iptr) =>
                VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.ClearFlash4K(0, iptr, _mDevType, RamAddr.G06MA_LOG_ADDR, RamSize.G06MA_LOG_LEN));
            show_result(result, "erase_log_finished", "erase_log_success", "erase_log_failure");
        }

        // ボイスコーチ設定
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (!check_connected())
            {
                return;
            }

            // The settings form gets the port id found by the last search and is disposed once the
            // modal dialog closes.
            using (settingForm form = new settingForm())
            {
                form.ComPort = mParam.comId;
                form.ShowDialog(this);
            }
        }

        // ファームウェアアップデート
        private void btnFwUpdate_Click(object sender, EventArgs e)
        {
            if (!check_connected())
            {
                return;
            }

            // The five steps run in order and && stops at the first one that does not return
            // API_SUCCESS: start the session, send the Dlda file, write the firmware, write the
            // voice data, end the session. Later steps are skipped after a failure.
            bool result = run_device_job("fw_update_updating", (ref IntPtr iptr) =>
                VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.StartCommunicate(0, ref iptr, _mDevType)
                && VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.SetDlda(0, iptr, _mDevType, VoiceCoachContent.DldaFilePath)
                && VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.UpdateFlashData(0, ref iptr, mParam.comId, _mDevType, FwFilePath, (int)UpdatePathOption.UPDATE_PATH_FW)
                && VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.UpdateFlashData(0, ref iptr, mParam.comId, _mDevType, VoiceFilePath, (int)UpdatePathOption.UPDATE_PATH_VOICE)
                && VoiceCoachCommDef.Message.API_SUCCESS == VoiceCoachCommWrap.EndCommunicate(0, ref iptr, _mDevType));
            show_result(result, "fw_update_finished", "fw_update_success", "fw_update_failure");

            // 新しいバージョンを表示する
            show_update_info();
            // Searches again so the device labels show the versions the device reports after the
            // update.
            search_device();
        }

        // 終了
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form leads to OnFormClosed, which unregisters the native progress
            // callback.
            this.Close();
        }

        // ログデータフォルダを開く
        private void ログデータフォルダを開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {   // Mono のシェル実行はフォルダを開けないので、デスクトップのオープナーに渡す
                System.Diagnostics.Process.Start("xdg-open", "\"" + VoiceCoachContent.Path4Data + "\"");
            }
            else
            {
                // On other platforms the folder path is given to Process.Start directly, which
                // opens it in the shell's file browser.
                System.Diagnostics.Process.Start(VoiceCoachContent.Path4Data);
            }
        }

        // 日本語
        private void 日本語ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through dispatch, which stores the language in Program.Config before relabeling
            // the form.
            dispatch(DBT.DBT_LANG_SW_JP, 0);
        }

        // English
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dispatch(DBT.DBT_LANG_SW_EN, 0);
        }

        // ツールバージョン情報
        private void ツールバージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message text comes from the "labelAppName" key and the caption from
            // "versionPanel".
            MessageBox.Show(VoiceCoachContent.TagTextContent("labelAppName"), VoiceCoachContent.TagTextContent("versionPanel"));
        }

        /// <summary>
        /// Each control's Tag is the lookup key for its displayed text, as in settingForm. The
        /// value labels hold device and file values and have no Tag.
        /// </summary>
        private void switch_language()
        {
            ファイルfToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ファイルfToolStripMenuItem.Tag as string);
            ログデータダウンロードToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ログデータダウンロードToolStripMenuItem.Tag as string);
            ログデータ消去ToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ログデータ消去ToolStripMenuItem.Tag as string);
            終了ToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(終了ToolStripMenuItem.Tag as string);
            ツールTToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ツールTToolStripMenuItem.Tag as string);
            ログデータフォルダを開くToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ログデータフォルダを開くToolStripMenuItem.Tag as string);
            langSettingToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(langSettingToolStripMenuItem.Tag as string);
            デバイスDToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(デバイスDToolStripMenuItem.Tag as string);
            ボイスコーチ設定ToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ボイスコーチ設定ToolStripMenuItem.Tag as string);
            ファームウェアアップデートToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ファームウェアアップデートToolStripMenuItem.Tag as string);
            ヘルプHToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ヘルプHToolStripMenuItem.Tag as string);
            ツールバージョン情報ToolStripMenuItem.Text = VoiceCoachContent.TagTextContent(ツールバージョン情報ToolStripMenuItem.Tag as string);
            btnUploadLog.Text = VoiceCoachContent.TagTextContent(btnUploadLog.Tag as string);
            btnEraseData.Text = VoiceCoachContent.TagTextContent(btnEraseData.Tag as string);
            btnSetting.Text = VoiceCoachContent.TagTextContent(btnSetting.Tag as string);
            btnFwUpdate.Text = VoiceCoachContent.TagTextContent(btnFwUpdate.Tag as string);
            grpDeviceInfo.Text = VoiceCoachContent.TagTextContent(grpDeviceInfo.Tag as string);
            lblDeviceSerialNumber.Text = VoiceCoachContent.TagTextContent(lblDeviceSerialNumber.Tag as string);
            lblDeviceBootLoaderVersion.Text = VoiceCoachContent.TagTextContent(lblDeviceBootLoaderVersion.Tag as string);
            lblDeviceFwVersion.Text = VoiceCoachContent.TagTextContent(lblDeviceFwVersion.Tag as string);
            lblDeviceVoiceData.Text = VoiceCoachContent.TagTextContent(lblDeviceVoiceData.Tag as string);
            grpUpdateInfo.Text = VoiceCoachContent.TagTextContent(grpUpdateInfo.Tag as string);
            lblVersion.Text = VoiceCoachContent.TagTextContent(lblVersion.Tag as string);
            lblNewFwVersion.Text = VoiceCoachContent.TagTextContent(lblNewFwVersion.Tag as string);
            lblNewVoiceData.Text = VoiceCoachContent.TagTextContent(lblNewVoiceData.Tag as string);
            // Re-renders the status text and image from their Tags so they also switch language.
            show_status();

            // The window title is looked up from the form's own Tag in the same way.
            this.Text = VoiceCoachContent.TagTextContent(this.Tag as string);
        }
    }
}
