using System.Windows.Forms;
namespace VoiceCoach
{
    partial class mainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuTop = new System.Windows.Forms.MenuStrip();
            this.ファイルfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ログデータダウンロードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ログデータ消去ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ログデータフォルダを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.デバイスDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ボイスコーチ設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファームウェアアップデートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールバージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日本語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grpDeviceInfo = new System.Windows.Forms.GroupBox();
            this.lblDeviceSerialNumber = new System.Windows.Forms.Label();
            this.lblDeviceSerialNumberValue = new System.Windows.Forms.Label();
            this.lblDeviceBootLoaderVersion = new System.Windows.Forms.Label();
            this.lblDeviceBootLoaderVersionValue = new System.Windows.Forms.Label();
            this.lblDeviceFwVersion = new System.Windows.Forms.Label();
            this.lblDeviceFwVersionValue = new System.Windows.Forms.Label();
            this.lblDeviceVoiceData = new System.Windows.Forms.Label();
            this.lblDeviceVoiceDataValue = new System.Windows.Forms.Label();
            this.grpUpdateInfo = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblNewFwVersion = new System.Windows.Forms.Label();
            this.lblNewFwVersionValue = new System.Windows.Forms.Label();
            this.lblNewVoiceData = new System.Windows.Forms.Label();
            this.lblNewVoiceDataValue = new System.Windows.Forms.Label();
            this.btnUploadLog = new System.Windows.Forms.Button();
            this.btnEraseData = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnFwUpdate = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.menuTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.grpDeviceInfo.SuspendLayout();
            this.grpUpdateInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTop
            // 
            this.menuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルfToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.デバイスDToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuTop.Location = new System.Drawing.Point(0, 0);
            this.menuTop.Name = "menuTop";
            this.menuTop.Size = new System.Drawing.Size(620, 24);
            this.menuTop.TabIndex = 0;
            // 
            // ファイルfToolStripMenuItem
            // 
            this.ファイルfToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ログデータダウンロードToolStripMenuItem,
            this.ログデータ消去ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.ファイルfToolStripMenuItem.Name = "ファイルfToolStripMenuItem";
            this.ファイルfToolStripMenuItem.Tag = "ファイルfToolStripMenuItem";
            this.ファイルfToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // ログデータダウンロードToolStripMenuItem
            // 
            this.ログデータダウンロードToolStripMenuItem.Name = "ログデータダウンロードToolStripMenuItem";
            this.ログデータダウンロードToolStripMenuItem.Tag = "ログデータダウンロードToolStripMenuItem";
            this.ログデータダウンロードToolStripMenuItem.Text = "ログデータ保存";
            this.ログデータダウンロードToolStripMenuItem.Click += new System.EventHandler(this.btnUploadLog_Click);
            // 
            // ログデータ消去ToolStripMenuItem
            // 
            this.ログデータ消去ToolStripMenuItem.Name = "ログデータ消去ToolStripMenuItem";
            this.ログデータ消去ToolStripMenuItem.Tag = "ログデータ消去ToolStripMenuItem";
            this.ログデータ消去ToolStripMenuItem.Text = "ログデータ消去";
            this.ログデータ消去ToolStripMenuItem.Click += new System.EventHandler(this.btnEraseData_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Tag = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ログデータフォルダを開くToolStripMenuItem,
            this.langSettingToolStripMenuItem});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.Tag = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.Text = "ツール(&T)";
            // 
            // ログデータフォルダを開くToolStripMenuItem
            // 
            this.ログデータフォルダを開くToolStripMenuItem.Name = "ログデータフォルダを開くToolStripMenuItem";
            this.ログデータフォルダを開くToolStripMenuItem.Tag = "ログデータフォルダを開くToolStripMenuItem";
            this.ログデータフォルダを開くToolStripMenuItem.Text = "ログデータフォルダを開く";
            this.ログデータフォルダを開くToolStripMenuItem.Click += new System.EventHandler(this.ログデータフォルダを開くToolStripMenuItem_Click);
            // 
            // langSettingToolStripMenuItem
            // 
            this.langSettingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.日本語ToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.langSettingToolStripMenuItem.Name = "langSettingToolStripMenuItem";
            this.langSettingToolStripMenuItem.Tag = "langSettingToolStripMenuItem";
            this.langSettingToolStripMenuItem.Text = "ツール設定";
            // 
            // デバイスDToolStripMenuItem
            // 
            this.デバイスDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ボイスコーチ設定ToolStripMenuItem,
            this.ファームウェアアップデートToolStripMenuItem});
            this.デバイスDToolStripMenuItem.Name = "デバイスDToolStripMenuItem";
            this.デバイスDToolStripMenuItem.Tag = "デバイスDToolStripMenuItem";
            this.デバイスDToolStripMenuItem.Text = "デバイス(&D)";
            // 
            // ボイスコーチ設定ToolStripMenuItem
            // 
            this.ボイスコーチ設定ToolStripMenuItem.Name = "ボイスコーチ設定ToolStripMenuItem";
            this.ボイスコーチ設定ToolStripMenuItem.Tag = "ボイスコーチ設定ToolStripMenuItem";
            this.ボイスコーチ設定ToolStripMenuItem.Text = "ボイスコーチ設定";
            this.ボイスコーチ設定ToolStripMenuItem.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // ファームウェアアップデートToolStripMenuItem
            // 
            this.ファームウェアアップデートToolStripMenuItem.Name = "ファームウェアアップデートToolStripMenuItem";
            this.ファームウェアアップデートToolStripMenuItem.Tag = "ファームウェアアップデートToolStripMenuItem";
            this.ファームウェアアップデートToolStripMenuItem.Text = "ファームウェアアップデート";
            this.ファームウェアアップデートToolStripMenuItem.Click += new System.EventHandler(this.btnFwUpdate_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ツールバージョン情報ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Tag = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ツールバージョン情報ToolStripMenuItem
            // 
            this.ツールバージョン情報ToolStripMenuItem.Name = "ツールバージョン情報ToolStripMenuItem";
            this.ツールバージョン情報ToolStripMenuItem.Tag = "ツールバージョン情報ToolStripMenuItem";
            this.ツールバージョン情報ToolStripMenuItem.Text = "ツールバージョン情報";
            this.ツールバージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.ツールバージョン情報ToolStripMenuItem_Click);
            // 
            // 日本語ToolStripMenuItem
            // 
            this.日本語ToolStripMenuItem.Name = "日本語ToolStripMenuItem";
            this.日本語ToolStripMenuItem.Text = "日本語";
            this.日本語ToolStripMenuItem.Click += new System.EventHandler(this.日本語ToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // picStatus
            // 
            this.picStatus.Location = new System.Drawing.Point(12, 33);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(596, 69);
            this.picStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStatus.TabIndex = 1;
            this.picStatus.TabStop = false;
            this.picStatus.Tag = "searching";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 110);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(95, 12);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Tag = "Device_searching";
            this.lblStatus.Text = "デバイス検索中...";
            // 
            // grpDeviceInfo
            // 
            this.grpDeviceInfo.Controls.Add(this.lblDeviceSerialNumber);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceSerialNumberValue);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceBootLoaderVersion);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceBootLoaderVersionValue);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceFwVersion);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceFwVersionValue);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceVoiceData);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceVoiceDataValue);
            this.grpDeviceInfo.Location = new System.Drawing.Point(12, 132);
            this.grpDeviceInfo.Name = "grpDeviceInfo";
            this.grpDeviceInfo.Size = new System.Drawing.Size(295, 130);
            this.grpDeviceInfo.TabIndex = 3;
            this.grpDeviceInfo.TabStop = false;
            this.grpDeviceInfo.Tag = "grpDeviceInfo";
            this.grpDeviceInfo.Text = "デバイス情報";
            // 
            // lblDeviceSerialNumber
            // 
            this.lblDeviceSerialNumber.AutoSize = true;
            this.lblDeviceSerialNumber.Location = new System.Drawing.Point(12, 24);
            this.lblDeviceSerialNumber.Name = "lblDeviceSerialNumber";
            this.lblDeviceSerialNumber.TabIndex = 4;
            this.lblDeviceSerialNumber.Tag = "lblDeviceSerialNumber";
            this.lblDeviceSerialNumber.Text = "シリアル番号：";
            // 
            // lblDeviceSerialNumberValue
            // 
            this.lblDeviceSerialNumberValue.AutoSize = true;
            this.lblDeviceSerialNumberValue.Location = new System.Drawing.Point(120, 24);
            this.lblDeviceSerialNumberValue.Name = "lblDeviceSerialNumberValue";
            this.lblDeviceSerialNumberValue.TabIndex = 5;
            // 
            // lblDeviceBootLoaderVersion
            // 
            this.lblDeviceBootLoaderVersion.AutoSize = true;
            this.lblDeviceBootLoaderVersion.Location = new System.Drawing.Point(12, 48);
            this.lblDeviceBootLoaderVersion.Name = "lblDeviceBootLoaderVersion";
            this.lblDeviceBootLoaderVersion.TabIndex = 6;
            this.lblDeviceBootLoaderVersion.Tag = "lblDeviceBootLoaderVersion";
            this.lblDeviceBootLoaderVersion.Text = "ブートローダ：";
            // 
            // lblDeviceBootLoaderVersionValue
            // 
            this.lblDeviceBootLoaderVersionValue.AutoSize = true;
            this.lblDeviceBootLoaderVersionValue.Location = new System.Drawing.Point(120, 48);
            this.lblDeviceBootLoaderVersionValue.Name = "lblDeviceBootLoaderVersionValue";
            this.lblDeviceBootLoaderVersionValue.TabIndex = 7;
            // 
            // lblDeviceFwVersion
            // 
            this.lblDeviceFwVersion.AutoSize = true;
            this.lblDeviceFwVersion.Location = new System.Drawing.Point(12, 72);
            this.lblDeviceFwVersion.Name = "lblDeviceFwVersion";
            this.lblDeviceFwVersion.TabIndex = 8;
            this.lblDeviceFwVersion.Tag = "lblDeviceFwVersion";
            this.lblDeviceFwVersion.Text = "ファームウェア：";
            // 
            // lblDeviceFwVersionValue
            // 
            this.lblDeviceFwVersionValue.AutoSize = true;
            this.lblDeviceFwVersionValue.Location = new System.Drawing.Point(120, 72);
            this.lblDeviceFwVersionValue.Name = "lblDeviceFwVersionValue";
            this.lblDeviceFwVersionValue.TabIndex = 9;
            // 
            // lblDeviceVoiceData
            // 
            this.lblDeviceVoiceData.AutoSize = true;
            this.lblDeviceVoiceData.Location = new System.Drawing.Point(12, 96);
            this.lblDeviceVoiceData.Name = "lblDeviceVoiceData";
            this.lblDeviceVoiceData.TabIndex = 10;
            this.lblDeviceVoiceData.Tag = "lblDeviceVoiceData";
            this.lblDeviceVoiceData.Text = "ボイスデータ：";
            // 
            // lblDeviceVoiceDataValue
            // 
            this.lblDeviceVoiceDataValue.AutoSize = true;
            this.lblDeviceVoiceDataValue.Location = new System.Drawing.Point(120, 96);
            this.lblDeviceVoiceDataValue.Name = "lblDeviceVoiceDataValue";
            this.lblDeviceVoiceDataValue.TabIndex = 11;
            // 
            // grpUpdateInfo
            // 
            this.grpUpdateInfo.Controls.Add(this.lblVersion);
            this.grpUpdateInfo.Controls.Add(this.lblNewFwVersion);
            this.grpUpdateInfo.Controls.Add(this.lblNewFwVersionValue);
            this.grpUpdateInfo.Controls.Add(this.lblNewVoiceData);
            this.grpUpdateInfo.Controls.Add(this.lblNewVoiceDataValue);
            this.grpUpdateInfo.Location = new System.Drawing.Point(313, 132);
            this.grpUpdateInfo.Name = "grpUpdateInfo";
            this.grpUpdateInfo.Size = new System.Drawing.Size(295, 130);
            this.grpUpdateInfo.TabIndex = 12;
            this.grpUpdateInfo.TabStop = false;
            this.grpUpdateInfo.Tag = "grpUpdateInfo";
            this.grpUpdateInfo.Text = "更新データ情報";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 24);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 13;
            this.lblVersion.Tag = "lblVersion";
            this.lblVersion.Text = "バージョン：";
            // 
            // lblNewFwVersion
            // 
            this.lblNewFwVersion.AutoSize = true;
            this.lblNewFwVersion.Location = new System.Drawing.Point(12, 48);
            this.lblNewFwVersion.Name = "lblNewFwVersion";
            this.lblNewFwVersion.TabIndex = 14;
            this.lblNewFwVersion.Tag = "lblNewFwVersion";
            this.lblNewFwVersion.Text = "ファームウェア：";
            // 
            // lblNewFwVersionValue
            // 
            this.lblNewFwVersionValue.AutoSize = true;
            this.lblNewFwVersionValue.Location = new System.Drawing.Point(120, 48);
            this.lblNewFwVersionValue.Name = "lblNewFwVersionValue";
            this.lblNewFwVersionValue.TabIndex = 15;
            // 
            // lblNewVoiceData
            // 
            this.lblNewVoiceData.AutoSize = true;
            this.lblNewVoiceData.Location = new System.Drawing.Point(12, 72);
            this.lblNewVoiceData.Name = "lblNewVoiceData";
            this.lblNewVoiceData.TabIndex = 16;
            this.lblNewVoiceData.Tag = "lblNewVoiceData";
            this.lblNewVoiceData.Text = "ボイスデータ：";
            // 
            // lblNewVoiceDataValue
            // 
            this.lblNewVoiceDataValue.AutoSize = true;
            this.lblNewVoiceDataValue.Location = new System.Drawing.Point(120, 72);
            this.lblNewVoiceDataValue.Name = "lblNewVoiceDataValue";
            this.lblNewVoiceDataValue.TabIndex = 17;
            // 
            // btnUploadLog
            // 
            this.btnUploadLog.Location = new System.Drawing.Point(12, 274);
            this.btnUploadLog.Name = "btnUploadLog";
            this.btnUploadLog.Size = new System.Drawing.Size(143, 30);
            this.btnUploadLog.TabIndex = 18;
            this.btnUploadLog.Tag = "btnUploadLog";
            this.btnUploadLog.Text = "ログデータ保存";
            this.btnUploadLog.UseVisualStyleBackColor = true;
            this.btnUploadLog.Click += new System.EventHandler(this.btnUploadLog_Click);
            // 
            // btnEraseData
            // 
            this.btnEraseData.Location = new System.Drawing.Point(163, 274);
            this.btnEraseData.Name = "btnEraseData";
            this.btnEraseData.Size = new System.Drawing.Size(143, 30);
            this.btnEraseData.TabIndex = 19;
            this.btnEraseData.Tag = "btnEraseData";
            this.btnEraseData.Text = "ログデータ消去";
            this.btnEraseData.UseVisualStyleBackColor = true;
            this.btnEraseData.Click += new System.EventHandler(this.btnEraseData_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(314, 274);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(143, 30);
            this.btnSetting.TabIndex = 20;
            this.btnSetting.Tag = "btnSetting";
            this.btnSetting.Text = "ボイスコーチ設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnFwUpdate
            // 
            this.btnFwUpdate.Location = new System.Drawing.Point(465, 274);
            this.btnFwUpdate.Name = "btnFwUpdate";
            this.btnFwUpdate.Size = new System.Drawing.Size(143, 30);
            this.btnFwUpdate.TabIndex = 21;
            this.btnFwUpdate.Tag = "btnFwUpdate";
            this.btnFwUpdate.Text = "ファームウェアアップデート";
            this.btnFwUpdate.UseVisualStyleBackColor = true;
            this.btnFwUpdate.Click += new System.EventHandler(this.btnFwUpdate_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 316);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(596, 20);
            this.progressBar.TabIndex = 22;
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 348);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.grpDeviceInfo);
            this.Controls.Add(this.grpUpdateInfo);
            this.Controls.Add(this.btnUploadLog);
            this.Controls.Add(this.btnEraseData);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnFwUpdate);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.menuTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuTop;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "mainForm";
            this.Text = "ixlenor「GPSボイスコーチ」サポートツール";
            this.menuTop.ResumeLayout(false);
            this.menuTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.grpDeviceInfo.ResumeLayout(false);
            this.grpDeviceInfo.PerformLayout();
            this.grpUpdateInfo.ResumeLayout(false);
            this.grpUpdateInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuTop;
        private System.Windows.Forms.ToolStripMenuItem ファイルfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ログデータダウンロードToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ログデータ消去ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ログデータフォルダを開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem デバイスDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ボイスコーチ設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ファームウェアアップデートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールバージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 日本語ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox grpDeviceInfo;
        private System.Windows.Forms.Label lblDeviceSerialNumber;
        private System.Windows.Forms.Label lblDeviceSerialNumberValue;
        private System.Windows.Forms.Label lblDeviceBootLoaderVersion;
        private System.Windows.Forms.Label lblDeviceBootLoaderVersionValue;
        private System.Windows.Forms.Label lblDeviceFwVersion;
        private System.Windows.Forms.Label lblDeviceFwVersionValue;
        private System.Windows.Forms.Label lblDeviceVoiceData;
        private System.Windows.Forms.Label lblDeviceVoiceDataValue;
        private System.Windows.Forms.GroupBox grpUpdateInfo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblNewFwVersion;
        private System.Windows.Forms.Label lblNewFwVersionValue;
        private System.Windows.Forms.Label lblNewVoiceData;
        private System.Windows.Forms.Label lblNewVoiceDataValue;
        private System.Windows.Forms.Button btnUploadLog;
        private System.Windows.Forms.Button btnEraseData;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnFwUpdate;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
