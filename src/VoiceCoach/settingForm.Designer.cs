using System.Windows.Forms;
namespace VoiceCoach
{
    partial class settingForm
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
            // Only the designer-owned container is released here, and only on an explicit dispose.
            // On the finalizer path (disposing false), other managed objects may already have been
            // finalized.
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
            this.mainContainer = new System.Windows.Forms.SplitContainer();
            this.picVoiceCoach = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.seperateLine = new System.Windows.Forms.Panel();
            this.grpMetronomeSetting = new System.Windows.Forms.GroupBox();
            this.lblFrequencyUnit = new System.Windows.Forms.Label();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.txtMetronome = new System.Windows.Forms.TextBox();
            this.chkContinue = new System.Windows.Forms.CheckBox();
            this.grpVoiceSetting = new System.Windows.Forms.GroupBox();
            this.grpAlarm = new System.Windows.Forms.Panel();
            this.lblSlowSpeedSec = new System.Windows.Forms.Label();
            this.lblFastSpeedSec = new System.Windows.Forms.Label();
            this.lblSlowSpeedMin = new System.Windows.Forms.Label();
            this.lblFastSpeedMin = new System.Windows.Forms.Label();
            this.lblSlowSpeed = new System.Windows.Forms.Label();
            this.lblFastSpeed = new System.Windows.Forms.Label();
            this.cmbSlowSpeedSec = new System.Windows.Forms.ComboBox();
            this.cmbSlowSpeedMin = new System.Windows.Forms.ComboBox();
            this.cmbFastSpeedSec = new System.Windows.Forms.ComboBox();
            this.cmbFastSpeedMin = new System.Windows.Forms.ComboBox();
            this.lblButtonFeedbackItems = new System.Windows.Forms.Label();
            this.lblPoweroffFeedbackItems = new System.Windows.Forms.Label();
            this.lblDistFeedbackItems = new System.Windows.Forms.Label();
            this.lblFeedbackDist = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.chkButtonFeedbackItemsAverPace = new System.Windows.Forms.CheckBox();
            this.chkButtonFeedbackItemsCalories = new System.Windows.Forms.CheckBox();
            this.chkButtonFeedbackItemsPace = new System.Windows.Forms.CheckBox();
            this.chkButtonFeedbackItemsAccumulatedTime = new System.Windows.Forms.CheckBox();
            this.chkButtonFeedbackItemsAccumulatedDist = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.chkPoweroffFeedbackItemsMinPace = new System.Windows.Forms.CheckBox();
            this.chkPoweroffFeedbackItemsMaxPace = new System.Windows.Forms.CheckBox();
            this.chkPoweroffFeedbackItemsMonthlyDist = new System.Windows.Forms.CheckBox();
            this.chkPoweroffFeedbackItemsAverPace = new System.Windows.Forms.CheckBox();
            this.chkPoweroffFeedbackItemsCalories = new System.Windows.Forms.CheckBox();
            this.chkPoweroffFeedbackItemsAccumulatedTime = new System.Windows.Forms.CheckBox();
            this.chkPoweroffFeedbackItemsAccumulatedDist = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.chkDistFeedbackItemsAverPace = new System.Windows.Forms.CheckBox();
            this.chkDistFeedbackItemsCalories = new System.Windows.Forms.CheckBox();
            this.chkDistFeedbackItemsPace = new System.Windows.Forms.CheckBox();
            this.chkDistFeedbackItemsLapTime = new System.Windows.Forms.CheckBox();
            this.chkDistFeedbackItemsAccumulatedTime = new System.Windows.Forms.CheckBox();
            this.chkDistFeedbackItemsAccumulatedDist = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.rdoOff = new System.Windows.Forms.RadioButton();
            this.rdo5mi = new System.Windows.Forms.RadioButton();
            this.rdo1mi = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAlarm = new System.Windows.Forms.CheckBox();
            this.chkSpeedMonitor = new System.Windows.Forms.CheckBox();
            this.chkAutoPause = new System.Windows.Forms.CheckBox();
            this.grpBasicSetting = new System.Windows.Forms.GroupBox();
            this.lblWeightUnit = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).BeginInit();
            this.mainContainer.Panel1.SuspendLayout();
            this.mainContainer.Panel2.SuspendLayout();
            this.mainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVoiceCoach)).BeginInit();
            this.grpMetronomeSetting.SuspendLayout();
            this.grpVoiceSetting.SuspendLayout();
            this.grpAlarm.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpBasicSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContainer
            // 
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainContainer.IsSplitterFixed = true;
            this.mainContainer.Location = new System.Drawing.Point(0, 0);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mainContainer.Panel1
            // 
            this.mainContainer.Panel1.Controls.Add(this.picVoiceCoach);
            // 
            // mainContainer.Panel2
            // 
            this.mainContainer.Panel2.Controls.Add(this.btnCancel);
            this.mainContainer.Panel2.Controls.Add(this.btnOK);
            this.mainContainer.Panel2.Controls.Add(this.seperateLine);
            this.mainContainer.Panel2.Controls.Add(this.grpMetronomeSetting);
            this.mainContainer.Panel2.Controls.Add(this.grpVoiceSetting);
            this.mainContainer.Panel2.Controls.Add(this.grpBasicSetting);
            this.mainContainer.Size = new System.Drawing.Size(884, 736);
            this.mainContainer.SplitterDistance = 81;
            this.mainContainer.SplitterWidth = 1;
            this.mainContainer.TabIndex = 0;
            // 
            // picVoiceCoach
            // 
            this.picVoiceCoach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picVoiceCoach.ErrorImage = global::VoiceCoach.Properties.Resources.VoiceCoach;
            this.picVoiceCoach.Image = global::VoiceCoach.Properties.Resources.VoiceCoach;
            this.picVoiceCoach.InitialImage = global::VoiceCoach.Properties.Resources.VoiceCoach;
            this.picVoiceCoach.Location = new System.Drawing.Point(12, 9);
            this.picVoiceCoach.Name = "picVoiceCoach";
            this.picVoiceCoach.Size = new System.Drawing.Size(860, 69);
            this.picVoiceCoach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picVoiceCoach.TabIndex = 0;
            this.picVoiceCoach.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(727, 623);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tag = "btnCancel";
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.Location = new System.Drawing.Point(646, 623);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tag = "btnOK";
            this.btnOK.Text = "設定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // seperateLine
            // 
            this.seperateLine.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.seperateLine.Location = new System.Drawing.Point(23, 602);
            this.seperateLine.Name = "seperateLine";
            this.seperateLine.Size = new System.Drawing.Size(780, 2);
            this.seperateLine.TabIndex = 2;
            // 
            // grpMetronomeSetting
            // 
            this.grpMetronomeSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMetronomeSetting.Controls.Add(this.lblFrequencyUnit);
            this.grpMetronomeSetting.Controls.Add(this.lblFrequency);
            this.grpMetronomeSetting.Controls.Add(this.txtMetronome);
            this.grpMetronomeSetting.Controls.Add(this.chkContinue);
            this.grpMetronomeSetting.Location = new System.Drawing.Point(34, 526);
            this.grpMetronomeSetting.Name = "grpMetronomeSetting";
            this.grpMetronomeSetting.Size = new System.Drawing.Size(817, 70);
            this.grpMetronomeSetting.TabIndex = 1;
            this.grpMetronomeSetting.TabStop = false;
            this.grpMetronomeSetting.Tag = "grpMetronomeSetting";
            this.grpMetronomeSetting.Text = "メトロノーム設定";
            // 
            // lblFrequencyUnit
            // 
            this.lblFrequencyUnit.AutoSize = true;
            this.lblFrequencyUnit.Location = new System.Drawing.Point(201, 45);
            this.lblFrequencyUnit.Name = "lblFrequencyUnit";
            this.lblFrequencyUnit.Size = new System.Drawing.Size(106, 12);
            this.lblFrequencyUnit.TabIndex = 22;
            this.lblFrequencyUnit.Tag = "lblFrequencyUnit";
            this.lblFrequencyUnit.Text = "(　50 ~ 250 回/分　)";
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(20, 45);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(35, 12);
            this.lblFrequency.TabIndex = 21;
            this.lblFrequency.Tag = "lblFrequency";
            this.lblFrequency.Text = "周期：";
            // 
            // txtMetronome
            // 
            this.txtMetronome.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtMetronome.Location = new System.Drawing.Point(95, 42);
            this.txtMetronome.Name = "txtMetronome";
            this.txtMetronome.Size = new System.Drawing.Size(100, 19);
            this.txtMetronome.TabIndex = 7;
            // 
            // chkContinue
            // 
            this.chkContinue.AutoSize = true;
            this.chkContinue.Location = new System.Drawing.Point(22, 21);
            this.chkContinue.Name = "chkContinue";
            this.chkContinue.Size = new System.Drawing.Size(72, 16);
            this.chkContinue.TabIndex = 6;
            this.chkContinue.Tag = "ckhContinue";
            this.chkContinue.Text = "連続動作";
            this.chkContinue.UseVisualStyleBackColor = true;
            // 
            // grpVoiceSetting
            // 
            this.grpVoiceSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoiceSetting.Controls.Add(this.grpAlarm);
            this.grpVoiceSetting.Controls.Add(this.lblButtonFeedbackItems);
            this.grpVoiceSetting.Controls.Add(this.lblPoweroffFeedbackItems);
            this.grpVoiceSetting.Controls.Add(this.lblDistFeedbackItems);
            this.grpVoiceSetting.Controls.Add(this.lblFeedbackDist);
            this.grpVoiceSetting.Controls.Add(this.panel5);
            this.grpVoiceSetting.Controls.Add(this.panel4);
            this.grpVoiceSetting.Controls.Add(this.groupBox5);
            this.grpVoiceSetting.Controls.Add(this.groupBox4);
            this.grpVoiceSetting.Controls.Add(this.panel3);
            this.grpVoiceSetting.Controls.Add(this.groupBox3);
            this.grpVoiceSetting.Controls.Add(this.panel2);
            this.grpVoiceSetting.Controls.Add(this.groupBox2);
            this.grpVoiceSetting.Controls.Add(this.panel1);
            this.grpVoiceSetting.Controls.Add(this.chkAlarm);
            this.grpVoiceSetting.Controls.Add(this.chkSpeedMonitor);
            this.grpVoiceSetting.Controls.Add(this.chkAutoPause);
            this.grpVoiceSetting.Location = new System.Drawing.Point(34, 73);
            this.grpVoiceSetting.Name = "grpVoiceSetting";
            this.grpVoiceSetting.Size = new System.Drawing.Size(817, 447);
            this.grpVoiceSetting.TabIndex = 1;
            this.grpVoiceSetting.TabStop = false;
            this.grpVoiceSetting.Tag = "grpVoiceSetting";
            this.grpVoiceSetting.Text = "ボイス設定";
            // 
            // grpAlarm
            // 
            this.grpAlarm.Controls.Add(this.lblSlowSpeedSec);
            this.grpAlarm.Controls.Add(this.lblFastSpeedSec);
            this.grpAlarm.Controls.Add(this.lblSlowSpeedMin);
            this.grpAlarm.Controls.Add(this.lblFastSpeedMin);
            this.grpAlarm.Controls.Add(this.lblSlowSpeed);
            this.grpAlarm.Controls.Add(this.lblFastSpeed);
            this.grpAlarm.Controls.Add(this.cmbSlowSpeedSec);
            this.grpAlarm.Controls.Add(this.cmbSlowSpeedMin);
            this.grpAlarm.Controls.Add(this.cmbFastSpeedSec);
            this.grpAlarm.Controls.Add(this.cmbFastSpeedMin);
            this.grpAlarm.Location = new System.Drawing.Point(174, 53);
            this.grpAlarm.Name = "grpAlarm";
            this.grpAlarm.Size = new System.Drawing.Size(482, 61);
            this.grpAlarm.TabIndex = 22;
            // 
            // lblSlowSpeedSec
            // 
            this.lblSlowSpeedSec.AutoSize = true;
            this.lblSlowSpeedSec.Location = new System.Drawing.Point(297, 37);
            this.lblSlowSpeedSec.Name = "lblSlowSpeedSec";
            this.lblSlowSpeedSec.Size = new System.Drawing.Size(46, 12);
            this.lblSlowSpeedSec.TabIndex = 27;
            this.lblSlowSpeedSec.Tag = "lblSlowSpeedSec";
            this.lblSlowSpeedSec.Text = "秒 / km";
            // 
            // lblFastSpeedSec
            // 
            this.lblFastSpeedSec.AutoSize = true;
            this.lblFastSpeedSec.Location = new System.Drawing.Point(297, 10);
            this.lblFastSpeedSec.Name = "lblFastSpeedSec";
            this.lblFastSpeedSec.Size = new System.Drawing.Size(46, 12);
            this.lblFastSpeedSec.TabIndex = 26;
            this.lblFastSpeedSec.Tag = "lblFastSpeedSec";
            this.lblFastSpeedSec.Text = "秒 / km";
            // 
            // lblSlowSpeedMin
            // 
            this.lblSlowSpeedMin.AutoSize = true;
            this.lblSlowSpeedMin.Location = new System.Drawing.Point(172, 37);
            this.lblSlowSpeedMin.Name = "lblSlowSpeedMin";
            this.lblSlowSpeedMin.Size = new System.Drawing.Size(17, 12);
            this.lblSlowSpeedMin.TabIndex = 25;
            this.lblSlowSpeedMin.Tag = "lblSlowSpeedMin";
            this.lblSlowSpeedMin.Text = "分";
            // 
            // lblFastSpeedMin
            // 
            this.lblFastSpeedMin.AutoSize = true;
            this.lblFastSpeedMin.Location = new System.Drawing.Point(172, 10);
            this.lblFastSpeedMin.Name = "lblFastSpeedMin";
            this.lblFastSpeedMin.Size = new System.Drawing.Size(17, 12);
            this.lblFastSpeedMin.TabIndex = 24;
            this.lblFastSpeedMin.Tag = "lblFastSpeedMin";
            this.lblFastSpeedMin.Text = "分";
            // 
            // lblSlowSpeed
            // 
            this.lblSlowSpeed.AutoSize = true;
            this.lblSlowSpeed.Location = new System.Drawing.Point(12, 37);
            this.lblSlowSpeed.Name = "lblSlowSpeed";
            this.lblSlowSpeed.Size = new System.Drawing.Size(67, 12);
            this.lblSlowSpeed.TabIndex = 23;
            this.lblSlowSpeed.Tag = "lblSlowSpeed";
            this.lblSlowSpeed.Text = "ロースピード：";
            // 
            // lblFastSpeed
            // 
            this.lblFastSpeed.AutoSize = true;
            this.lblFastSpeed.Location = new System.Drawing.Point(12, 10);
            this.lblFastSpeed.Name = "lblFastSpeed";
            this.lblFastSpeed.Size = new System.Drawing.Size(67, 12);
            this.lblFastSpeed.TabIndex = 22;
            this.lblFastSpeed.Tag = "lblFastSpeed";
            this.lblFastSpeed.Text = "ハイスピード：";
            // 
            // cmbSlowSpeedSec
            // 
            this.cmbSlowSpeedSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlowSpeedSec.FormattingEnabled = true;
            this.cmbSlowSpeedSec.Location = new System.Drawing.Point(214, 33);
            this.cmbSlowSpeedSec.Name = "cmbSlowSpeedSec";
            this.cmbSlowSpeedSec.Size = new System.Drawing.Size(73, 20);
            this.cmbSlowSpeedSec.TabIndex = 21;
            // 
            // cmbSlowSpeedMin
            // 
            this.cmbSlowSpeedMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlowSpeedMin.FormattingEnabled = true;
            this.cmbSlowSpeedMin.Location = new System.Drawing.Point(93, 33);
            this.cmbSlowSpeedMin.Name = "cmbSlowSpeedMin";
            this.cmbSlowSpeedMin.Size = new System.Drawing.Size(73, 20);
            this.cmbSlowSpeedMin.TabIndex = 20;
            // 
            // cmbFastSpeedSec
            // 
            this.cmbFastSpeedSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFastSpeedSec.FormattingEnabled = true;
            this.cmbFastSpeedSec.Location = new System.Drawing.Point(214, 6);
            this.cmbFastSpeedSec.Name = "cmbFastSpeedSec";
            this.cmbFastSpeedSec.Size = new System.Drawing.Size(73, 20);
            this.cmbFastSpeedSec.TabIndex = 19;
            // 
            // cmbFastSpeedMin
            // 
            this.cmbFastSpeedMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFastSpeedMin.FormattingEnabled = true;
            this.cmbFastSpeedMin.Location = new System.Drawing.Point(93, 6);
            this.cmbFastSpeedMin.Name = "cmbFastSpeedMin";
            this.cmbFastSpeedMin.Size = new System.Drawing.Size(73, 20);
            this.cmbFastSpeedMin.TabIndex = 18;
            // 
            // lblButtonFeedbackItems
            // 
            this.lblButtonFeedbackItems.AutoSize = true;
            this.lblButtonFeedbackItems.Location = new System.Drawing.Point(22, 367);
            this.lblButtonFeedbackItems.Name = "lblButtonFeedbackItems";
            this.lblButtonFeedbackItems.Size = new System.Drawing.Size(99, 12);
            this.lblButtonFeedbackItems.TabIndex = 21;
            this.lblButtonFeedbackItems.Tag = "lblButtonFeedbackItems";
            this.lblButtonFeedbackItems.Text = "任意アナウンス項目";
            // 
            // lblPoweroffFeedbackItems
            // 
            this.lblPoweroffFeedbackItems.AutoSize = true;
            this.lblPoweroffFeedbackItems.Location = new System.Drawing.Point(22, 269);
            this.lblPoweroffFeedbackItems.Name = "lblPoweroffFeedbackItems";
            this.lblPoweroffFeedbackItems.Size = new System.Drawing.Size(128, 12);
            this.lblPoweroffFeedbackItems.TabIndex = 20;
            this.lblPoweroffFeedbackItems.Tag = "lblPoweroffFeedbackItems";
            this.lblPoweroffFeedbackItems.Text = "電源オフ時アナウンス項目";
            // 
            // lblDistFeedbackItems
            // 
            this.lblDistFeedbackItems.AutoSize = true;
            this.lblDistFeedbackItems.Location = new System.Drawing.Point(22, 186);
            this.lblDistFeedbackItems.Name = "lblDistFeedbackItems";
            this.lblDistFeedbackItems.Size = new System.Drawing.Size(75, 12);
            this.lblDistFeedbackItems.TabIndex = 19;
            this.lblDistFeedbackItems.Tag = "lblDistFeedbackItems";
            this.lblDistFeedbackItems.Text = "アナウンス項目";
            // 
            // lblFeedbackDist
            // 
            this.lblFeedbackDist.AutoSize = true;
            this.lblFeedbackDist.Location = new System.Drawing.Point(22, 144);
            this.lblFeedbackDist.Name = "lblFeedbackDist";
            this.lblFeedbackDist.Size = new System.Drawing.Size(75, 12);
            this.lblFeedbackDist.TabIndex = 18;
            this.lblFeedbackDist.Tag = "lblFeedbackDist";
            this.lblFeedbackDist.Text = "ラップアナウンス";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel5.Location = new System.Drawing.Point(22, 429);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(720, 2);
            this.panel5.TabIndex = 10;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Location = new System.Drawing.Point(22, 342);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(720, 2);
            this.panel4.TabIndex = 10;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkButtonFeedbackItemsAverPace);
            this.groupBox5.Controls.Add(this.chkButtonFeedbackItemsCalories);
            this.groupBox5.Controls.Add(this.chkButtonFeedbackItemsPace);
            this.groupBox5.Controls.Add(this.chkButtonFeedbackItemsAccumulatedTime);
            this.groupBox5.Controls.Add(this.chkButtonFeedbackItemsAccumulatedDist);
            this.groupBox5.Location = new System.Drawing.Point(231, 350);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(511, 55);
            this.groupBox5.TabIndex = 11;
            // 
            // chkButtonFeedbackItemsAverPace
            // 
            this.chkButtonFeedbackItemsAverPace.AutoSize = true;
            this.chkButtonFeedbackItemsAverPace.Location = new System.Drawing.Point(167, 32);
            this.chkButtonFeedbackItemsAverPace.Name = "chkButtonFeedbackItemsAverPace";
            this.chkButtonFeedbackItemsAverPace.Size = new System.Drawing.Size(77, 16);
            this.chkButtonFeedbackItemsAverPace.TabIndex = 4;
            this.chkButtonFeedbackItemsAverPace.Tag = "chkButtonFeedbackItemsAverPace";
            this.chkButtonFeedbackItemsAverPace.Text = "平均ペース";
            this.chkButtonFeedbackItemsAverPace.UseVisualStyleBackColor = true;
            // 
            // chkButtonFeedbackItemsCalories
            // 
            this.chkButtonFeedbackItemsCalories.AutoSize = true;
            this.chkButtonFeedbackItemsCalories.Location = new System.Drawing.Point(6, 32);
            this.chkButtonFeedbackItemsCalories.Name = "chkButtonFeedbackItemsCalories";
            this.chkButtonFeedbackItemsCalories.Size = new System.Drawing.Size(83, 16);
            this.chkButtonFeedbackItemsCalories.TabIndex = 3;
            this.chkButtonFeedbackItemsCalories.Tag = "chkButtonFeedbackItemsCalories";
            this.chkButtonFeedbackItemsCalories.Text = "消費カロリー";
            this.chkButtonFeedbackItemsCalories.UseVisualStyleBackColor = true;
            // 
            // chkButtonFeedbackItemsPace
            // 
            this.chkButtonFeedbackItemsPace.AutoSize = true;
            this.chkButtonFeedbackItemsPace.Location = new System.Drawing.Point(328, 10);
            this.chkButtonFeedbackItemsPace.Name = "chkButtonFeedbackItemsPace";
            this.chkButtonFeedbackItemsPace.Size = new System.Drawing.Size(53, 16);
            this.chkButtonFeedbackItemsPace.TabIndex = 2;
            this.chkButtonFeedbackItemsPace.Tag = "chkButtonFeedbackItemsPace";
            this.chkButtonFeedbackItemsPace.Text = "ペース";
            this.chkButtonFeedbackItemsPace.UseVisualStyleBackColor = true;
            // 
            // chkButtonFeedbackItemsAccumulatedTime
            // 
            this.chkButtonFeedbackItemsAccumulatedTime.AutoSize = true;
            this.chkButtonFeedbackItemsAccumulatedTime.Location = new System.Drawing.Point(167, 10);
            this.chkButtonFeedbackItemsAccumulatedTime.Name = "chkButtonFeedbackItemsAccumulatedTime";
            this.chkButtonFeedbackItemsAccumulatedTime.Size = new System.Drawing.Size(91, 16);
            this.chkButtonFeedbackItemsAccumulatedTime.TabIndex = 1;
            this.chkButtonFeedbackItemsAccumulatedTime.Tag = "chkButtonFeedbackItemsAccumulatedTime";
            this.chkButtonFeedbackItemsAccumulatedTime.Text = "スプリットタイム";
            this.chkButtonFeedbackItemsAccumulatedTime.UseVisualStyleBackColor = true;
            // 
            // chkButtonFeedbackItemsAccumulatedDist
            // 
            this.chkButtonFeedbackItemsAccumulatedDist.AutoSize = true;
            this.chkButtonFeedbackItemsAccumulatedDist.Location = new System.Drawing.Point(6, 10);
            this.chkButtonFeedbackItemsAccumulatedDist.Name = "chkButtonFeedbackItemsAccumulatedDist";
            this.chkButtonFeedbackItemsAccumulatedDist.Size = new System.Drawing.Size(72, 16);
            this.chkButtonFeedbackItemsAccumulatedDist.TabIndex = 0;
            this.chkButtonFeedbackItemsAccumulatedDist.Tag = "chkButtonFeedbackItemsAccumulatedDist";
            this.chkButtonFeedbackItemsAccumulatedDist.Text = "走行距離";
            this.chkButtonFeedbackItemsAccumulatedDist.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsMinPace);
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsMaxPace);
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsMonthlyDist);
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsAverPace);
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsCalories);
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsAccumulatedTime);
            this.groupBox4.Controls.Add(this.chkPoweroffFeedbackItemsAccumulatedDist);
            this.groupBox4.Location = new System.Drawing.Point(231, 255);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(511, 79);
            this.groupBox4.TabIndex = 11;
            // 
            // chkPoweroffFeedbackItemsMinPace
            // 
            this.chkPoweroffFeedbackItemsMinPace.AutoSize = true;
            this.chkPoweroffFeedbackItemsMinPace.Location = new System.Drawing.Point(167, 54);
            this.chkPoweroffFeedbackItemsMinPace.Name = "chkPoweroffFeedbackItemsMinPace";
            this.chkPoweroffFeedbackItemsMinPace.Size = new System.Drawing.Size(77, 16);
            this.chkPoweroffFeedbackItemsMinPace.TabIndex = 7;
            this.chkPoweroffFeedbackItemsMinPace.Tag = "chkPoweroffFeedbackItemsMinPace";
            this.chkPoweroffFeedbackItemsMinPace.Text = "最低ペース";
            this.chkPoweroffFeedbackItemsMinPace.UseVisualStyleBackColor = true;
            // 
            // chkPoweroffFeedbackItemsMaxPace
            // 
            this.chkPoweroffFeedbackItemsMaxPace.AutoSize = true;
            this.chkPoweroffFeedbackItemsMaxPace.Location = new System.Drawing.Point(6, 54);
            this.chkPoweroffFeedbackItemsMaxPace.Name = "chkPoweroffFeedbackItemsMaxPace";
            this.chkPoweroffFeedbackItemsMaxPace.Size = new System.Drawing.Size(77, 16);
            this.chkPoweroffFeedbackItemsMaxPace.TabIndex = 6;
            this.chkPoweroffFeedbackItemsMaxPace.Tag = "chkPoweroffFeedbackItemsMaxPace";
            this.chkPoweroffFeedbackItemsMaxPace.Text = "最高ペース";
            this.chkPoweroffFeedbackItemsMaxPace.UseVisualStyleBackColor = true;
            // 
            // chkPoweroffFeedbackItemsMonthlyDist
            // 
            this.chkPoweroffFeedbackItemsMonthlyDist.AutoSize = true;
            this.chkPoweroffFeedbackItemsMonthlyDist.Location = new System.Drawing.Point(167, 32);
            this.chkPoweroffFeedbackItemsMonthlyDist.Name = "chkPoweroffFeedbackItemsMonthlyDist";
            this.chkPoweroffFeedbackItemsMonthlyDist.Size = new System.Drawing.Size(120, 16);
            this.chkPoweroffFeedbackItemsMonthlyDist.TabIndex = 4;
            this.chkPoweroffFeedbackItemsMonthlyDist.Tag = "chkPoweroffFeedbackItemsMonthlyDist";
            this.chkPoweroffFeedbackItemsMonthlyDist.Text = "月間累計走行距離";
            this.chkPoweroffFeedbackItemsMonthlyDist.UseVisualStyleBackColor = true;
            // 
            // chkPoweroffFeedbackItemsAverPace
            // 
            this.chkPoweroffFeedbackItemsAverPace.AutoSize = true;
            this.chkPoweroffFeedbackItemsAverPace.Location = new System.Drawing.Point(6, 32);
            this.chkPoweroffFeedbackItemsAverPace.Name = "chkPoweroffFeedbackItemsAverPace";
            this.chkPoweroffFeedbackItemsAverPace.Size = new System.Drawing.Size(77, 16);
            this.chkPoweroffFeedbackItemsAverPace.TabIndex = 3;
            this.chkPoweroffFeedbackItemsAverPace.Tag = "chkPoweroffFeedbackItemsAverPace";
            this.chkPoweroffFeedbackItemsAverPace.Text = "平均ペース";
            this.chkPoweroffFeedbackItemsAverPace.UseVisualStyleBackColor = true;
            // 
            // chkPoweroffFeedbackItemsCalories
            // 
            this.chkPoweroffFeedbackItemsCalories.AutoSize = true;
            this.chkPoweroffFeedbackItemsCalories.Location = new System.Drawing.Point(328, 10);
            this.chkPoweroffFeedbackItemsCalories.Name = "chkPoweroffFeedbackItemsCalories";
            this.chkPoweroffFeedbackItemsCalories.Size = new System.Drawing.Size(83, 16);
            this.chkPoweroffFeedbackItemsCalories.TabIndex = 2;
            this.chkPoweroffFeedbackItemsCalories.Tag = "chkPoweroffFeedbackItemsCalories";
            this.chkPoweroffFeedbackItemsCalories.Text = "消費カロリー";
            this.chkPoweroffFeedbackItemsCalories.UseVisualStyleBackColor = true;
            // 
            // chkPoweroffFeedbackItemsAccumulatedTime
            // 
            this.chkPoweroffFeedbackItemsAccumulatedTime.AutoSize = true;
            this.chkPoweroffFeedbackItemsAccumulatedTime.Location = new System.Drawing.Point(167, 10);
            this.chkPoweroffFeedbackItemsAccumulatedTime.Name = "chkPoweroffFeedbackItemsAccumulatedTime";
            this.chkPoweroffFeedbackItemsAccumulatedTime.Size = new System.Drawing.Size(91, 16);
            this.chkPoweroffFeedbackItemsAccumulatedTime.TabIndex = 1;
            this.chkPoweroffFeedbackItemsAccumulatedTime.Tag = "chkPoweroffFeedbackItemsAccumulatedTime";
            this.chkPoweroffFeedbackItemsAccumulatedTime.Text = "スプリットタイム";
            this.chkPoweroffFeedbackItemsAccumulatedTime.UseVisualStyleBackColor = true;
            // 
            // chkPoweroffFeedbackItemsAccumulatedDist
            // 
            this.chkPoweroffFeedbackItemsAccumulatedDist.AutoSize = true;
            this.chkPoweroffFeedbackItemsAccumulatedDist.Location = new System.Drawing.Point(6, 10);
            this.chkPoweroffFeedbackItemsAccumulatedDist.Name = "chkPoweroffFeedbackItemsAccumulatedDist";
            this.chkPoweroffFeedbackItemsAccumulatedDist.Size = new System.Drawing.Size(72, 16);
            this.chkPoweroffFeedbackItemsAccumulatedDist.TabIndex = 0;
            this.chkPoweroffFeedbackItemsAccumulatedDist.Tag = "chkPoweroffFeedbackItemsAccumulatedDist";
            this.chkPoweroffFeedbackItemsAccumulatedDist.Text = "走行距離";
            this.chkPoweroffFeedbackItemsAccumulatedDist.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel3.Location = new System.Drawing.Point(22, 247);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(720, 2);
            this.panel3.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkDistFeedbackItemsAverPace);
            this.groupBox3.Controls.Add(this.chkDistFeedbackItemsCalories);
            this.groupBox3.Controls.Add(this.chkDistFeedbackItemsPace);
            this.groupBox3.Controls.Add(this.chkDistFeedbackItemsLapTime);
            this.groupBox3.Controls.Add(this.chkDistFeedbackItemsAccumulatedTime);
            this.groupBox3.Controls.Add(this.chkDistFeedbackItemsAccumulatedDist);
            this.groupBox3.Location = new System.Drawing.Point(231, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(511, 55);
            this.groupBox3.TabIndex = 9;
            // 
            // chkDistFeedbackItemsAverPace
            // 
            this.chkDistFeedbackItemsAverPace.AutoSize = true;
            this.chkDistFeedbackItemsAverPace.Location = new System.Drawing.Point(328, 32);
            this.chkDistFeedbackItemsAverPace.Name = "chkDistFeedbackItemsAverPace";
            this.chkDistFeedbackItemsAverPace.Size = new System.Drawing.Size(77, 16);
            this.chkDistFeedbackItemsAverPace.TabIndex = 5;
            this.chkDistFeedbackItemsAverPace.Tag = "chkDistFeedbackItemsAverPace";
            this.chkDistFeedbackItemsAverPace.Text = "平均ペース";
            this.chkDistFeedbackItemsAverPace.UseVisualStyleBackColor = true;
            // 
            // chkDistFeedbackItemsCalories
            // 
            this.chkDistFeedbackItemsCalories.AutoSize = true;
            this.chkDistFeedbackItemsCalories.Location = new System.Drawing.Point(167, 32);
            this.chkDistFeedbackItemsCalories.Name = "chkDistFeedbackItemsCalories";
            this.chkDistFeedbackItemsCalories.Size = new System.Drawing.Size(83, 16);
            this.chkDistFeedbackItemsCalories.TabIndex = 4;
            this.chkDistFeedbackItemsCalories.Tag = "chkDistFeedbackItemsCalories";
            this.chkDistFeedbackItemsCalories.Text = "消費カロリー";
            this.chkDistFeedbackItemsCalories.UseVisualStyleBackColor = true;
            // 
            // chkDistFeedbackItemsPace
            // 
            this.chkDistFeedbackItemsPace.AutoSize = true;
            this.chkDistFeedbackItemsPace.Location = new System.Drawing.Point(6, 32);
            this.chkDistFeedbackItemsPace.Name = "chkDistFeedbackItemsPace";
            this.chkDistFeedbackItemsPace.Size = new System.Drawing.Size(53, 16);
            this.chkDistFeedbackItemsPace.TabIndex = 3;
            this.chkDistFeedbackItemsPace.Tag = "chkDistFeedbackItemsPace";
            this.chkDistFeedbackItemsPace.Text = "ペース";
            this.chkDistFeedbackItemsPace.UseVisualStyleBackColor = true;
            // 
            // chkDistFeedbackItemsLapTime
            // 
            this.chkDistFeedbackItemsLapTime.AutoSize = true;
            this.chkDistFeedbackItemsLapTime.Location = new System.Drawing.Point(328, 10);
            this.chkDistFeedbackItemsLapTime.Name = "chkDistFeedbackItemsLapTime";
            this.chkDistFeedbackItemsLapTime.Size = new System.Drawing.Size(75, 16);
            this.chkDistFeedbackItemsLapTime.TabIndex = 2;
            this.chkDistFeedbackItemsLapTime.Tag = "chkDistFeedbackItemsLapTime";
            this.chkDistFeedbackItemsLapTime.Text = "ラップタイム";
            this.chkDistFeedbackItemsLapTime.UseVisualStyleBackColor = true;
            // 
            // chkDistFeedbackItemsAccumulatedTime
            // 
            this.chkDistFeedbackItemsAccumulatedTime.AutoSize = true;
            this.chkDistFeedbackItemsAccumulatedTime.Location = new System.Drawing.Point(167, 10);
            this.chkDistFeedbackItemsAccumulatedTime.Name = "chkDistFeedbackItemsAccumulatedTime";
            this.chkDistFeedbackItemsAccumulatedTime.Size = new System.Drawing.Size(91, 16);
            this.chkDistFeedbackItemsAccumulatedTime.TabIndex = 1;
            this.chkDistFeedbackItemsAccumulatedTime.Tag = "chkDistFeedbackItemsAccumulatedTime";
            this.chkDistFeedbackItemsAccumulatedTime.Text = "スプリットタイム";
            this.chkDistFeedbackItemsAccumulatedTime.UseVisualStyleBackColor = true;
            // 
            // chkDistFeedbackItemsAccumulatedDist
            // 
            this.chkDistFeedbackItemsAccumulatedDist.AutoSize = true;
            this.chkDistFeedbackItemsAccumulatedDist.Location = new System.Drawing.Point(6, 10);
            this.chkDistFeedbackItemsAccumulatedDist.Name = "chkDistFeedbackItemsAccumulatedDist";
            this.chkDistFeedbackItemsAccumulatedDist.Size = new System.Drawing.Size(72, 16);
            this.chkDistFeedbackItemsAccumulatedDist.TabIndex = 0;
            this.chkDistFeedbackItemsAccumulatedDist.Tag = "chkDistFeedbackItemsAccumulatedDist";
            this.chkDistFeedbackItemsAccumulatedDist.Text = "走行距離";
            this.chkDistFeedbackItemsAccumulatedDist.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel2.Location = new System.Drawing.Point(231, 168);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(511, 2);
            this.panel2.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoOff);
            this.groupBox2.Controls.Add(this.rdo5mi);
            this.groupBox2.Controls.Add(this.rdo1mi);
            this.groupBox2.Location = new System.Drawing.Point(231, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(366, 33);
            this.groupBox2.TabIndex = 8;
            // 
            // rdoOff
            // 
            this.rdoOff.AutoSize = true;
            this.rdoOff.Location = new System.Drawing.Point(195, 11);
            this.rdoOff.Name = "rdoOff";
            this.rdoOff.Size = new System.Drawing.Size(40, 16);
            this.rdoOff.TabIndex = 2;
            this.rdoOff.TabStop = true;
            this.rdoOff.Tag = "rdoOff";
            this.rdoOff.Text = "オフ";
            this.rdoOff.UseVisualStyleBackColor = true;
            // 
            // rdo5mi
            // 
            this.rdo5mi.AutoSize = true;
            this.rdo5mi.Location = new System.Drawing.Point(101, 11);
            this.rdo5mi.Name = "rdo5mi";
            this.rdo5mi.Size = new System.Drawing.Size(64, 16);
            this.rdo5mi.TabIndex = 1;
            this.rdo5mi.TabStop = true;
            this.rdo5mi.Tag = "rdo5mi";
            this.rdo5mi.Text = "500ｍ毎";
            this.rdo5mi.UseVisualStyleBackColor = true;
            // 
            // rdo1mi
            // 
            this.rdo1mi.AutoSize = true;
            this.rdo1mi.Location = new System.Drawing.Point(7, 11);
            this.rdo1mi.Name = "rdo1mi";
            this.rdo1mi.Size = new System.Drawing.Size(56, 16);
            this.rdo1mi.TabIndex = 0;
            this.rdo1mi.TabStop = true;
            this.rdo1mi.Tag = "rdo1mi";
            this.rdo1mi.Text = "1km毎";
            this.rdo1mi.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(22, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 2);
            this.panel1.TabIndex = 7;
            // 
            // chkAlarm
            // 
            this.chkAlarm.AutoSize = true;
            this.chkAlarm.Location = new System.Drawing.Point(22, 63);
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Size = new System.Drawing.Size(90, 16);
            this.chkAlarm.TabIndex = 2;
            this.chkAlarm.Tag = "chkAlarm";
            this.chkAlarm.Text = "ペースアラーム";
            this.chkAlarm.UseVisualStyleBackColor = true;
            this.chkAlarm.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // chkSpeedMonitor
            // 
            this.chkSpeedMonitor.AutoSize = true;
            this.chkSpeedMonitor.Location = new System.Drawing.Point(22, 41);
            this.chkSpeedMonitor.Name = "chkSpeedMonitor";
            this.chkSpeedMonitor.Size = new System.Drawing.Size(146, 16);
            this.chkSpeedMonitor.TabIndex = 1;
            this.chkSpeedMonitor.Tag = "chkSpeedMonitor";
            this.chkSpeedMonitor.Text = "ペースアナウンス(250m毎)";
            this.chkSpeedMonitor.UseVisualStyleBackColor = true;
            // 
            // chkAutoPause
            // 
            this.chkAutoPause.AutoSize = true;
            this.chkAutoPause.Location = new System.Drawing.Point(22, 19);
            this.chkAutoPause.Name = "chkAutoPause";
            this.chkAutoPause.Size = new System.Drawing.Size(81, 16);
            this.chkAutoPause.TabIndex = 0;
            this.chkAutoPause.Tag = "chkAutoPause";
            this.chkAutoPause.Text = "オートポーズ";
            this.chkAutoPause.UseVisualStyleBackColor = true;
            // 
            // grpBasicSetting
            // 
            this.grpBasicSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBasicSetting.Controls.Add(this.lblWeightUnit);
            this.grpBasicSetting.Controls.Add(this.lblWeight);
            this.grpBasicSetting.Controls.Add(this.txtWeight);
            this.grpBasicSetting.Location = new System.Drawing.Point(34, 14);
            this.grpBasicSetting.Name = "grpBasicSetting";
            this.grpBasicSetting.Size = new System.Drawing.Size(817, 53);
            this.grpBasicSetting.TabIndex = 0;
            this.grpBasicSetting.TabStop = false;
            this.grpBasicSetting.Tag = "grpBasicSetting";
            this.grpBasicSetting.Text = "基本設定";
            // 
            // lblWeightUnit
            // 
            this.lblWeightUnit.AutoSize = true;
            this.lblWeightUnit.Location = new System.Drawing.Point(201, 26);
            this.lblWeightUnit.Name = "lblWeightUnit";
            this.lblWeightUnit.Size = new System.Drawing.Size(76, 12);
            this.lblWeightUnit.TabIndex = 1;
            this.lblWeightUnit.Tag = "lblWeightUnit";
            this.lblWeightUnit.Text = "( 20 ~ 500kg )";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(22, 26);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(35, 12);
            this.lblWeight.TabIndex = 1;
            this.lblWeight.Tag = "lblWeight";
            this.lblWeight.Text = "体重：";
            // 
            // txtWeight
            // 
            this.txtWeight.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtWeight.Location = new System.Drawing.Point(95, 23);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 19);
            this.txtWeight.TabIndex = 0;
            this.txtWeight.Tag = "txtWeight";
            // 
            // settingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 736);
            this.Controls.Add(this.mainContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "settingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "settingForm";
            this.mainContainer.Panel1.ResumeLayout(false);
            this.mainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).EndInit();
            this.mainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVoiceCoach)).EndInit();
            this.grpMetronomeSetting.ResumeLayout(false);
            this.grpMetronomeSetting.PerformLayout();
            this.grpVoiceSetting.ResumeLayout(false);
            this.grpVoiceSetting.PerformLayout();
            this.grpAlarm.ResumeLayout(false);
            this.grpAlarm.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpBasicSetting.ResumeLayout(false);
            this.grpBasicSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer mainContainer;
        private System.Windows.Forms.PictureBox picVoiceCoach;
        private System.Windows.Forms.GroupBox grpBasicSetting;
        private System.Windows.Forms.GroupBox grpVoiceSetting;
        private System.Windows.Forms.GroupBox grpMetronomeSetting;
        private System.Windows.Forms.Panel seperateLine;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkAlarm;
        private System.Windows.Forms.CheckBox chkSpeedMonitor;
        private System.Windows.Forms.CheckBox chkAutoPause;
        /// <summary>
        /// The text is parsed only when OK is pressed and must be an integer from 20 to 500. The
        /// text itself, not the parsed number, is what gets stored.
        /// </summary>
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The three lap-announcement radio buttons share this panel, which makes them mutually
        /// exclusive. saveDeviceSetting relies on at most one being checked when it maps them to
        /// Feedback.
        /// </summary>
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.RadioButton rdoOff;
        private System.Windows.Forms.RadioButton rdo5mi;
        private System.Windows.Forms.RadioButton rdo1mi;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.CheckBox chkDistFeedbackItemsLapTime;
        private System.Windows.Forms.CheckBox chkDistFeedbackItemsAccumulatedTime;
        private System.Windows.Forms.CheckBox chkDistFeedbackItemsAccumulatedDist;
        private System.Windows.Forms.CheckBox chkDistFeedbackItemsAverPace;
        private System.Windows.Forms.CheckBox chkDistFeedbackItemsCalories;
        private System.Windows.Forms.CheckBox chkDistFeedbackItemsPace;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsMinPace;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsMaxPace;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsMonthlyDist;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsAverPace;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsCalories;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsAccumulatedTime;
        private System.Windows.Forms.CheckBox chkPoweroffFeedbackItemsAccumulatedDist;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel groupBox5;
        private System.Windows.Forms.CheckBox chkButtonFeedbackItemsAverPace;
        private System.Windows.Forms.CheckBox chkButtonFeedbackItemsCalories;
        private System.Windows.Forms.CheckBox chkButtonFeedbackItemsPace;
        private System.Windows.Forms.CheckBox chkButtonFeedbackItemsAccumulatedTime;
        private System.Windows.Forms.CheckBox chkButtonFeedbackItemsAccumulatedDist;
        private System.Windows.Forms.CheckBox chkContinue;
        /// <summary>
        /// Same rule as txtWeight, with a range of 50 to 250. It is also written to the device as
        /// text.
        /// </summary>
        private System.Windows.Forms.TextBox txtMetronome;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblWeightUnit;
        private System.Windows.Forms.Label lblPoweroffFeedbackItems;
        private System.Windows.Forms.Label lblDistFeedbackItems;
        private System.Windows.Forms.Label lblFeedbackDist;
        private System.Windows.Forms.Label lblFrequencyUnit;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.Label lblButtonFeedbackItems;
        /// <summary>
        /// This is a Panel, not a GroupBox. Its Enabled flag follows chkAlarm, so all four pace
        /// combo boxes are greyed out together.
        /// </summary>
        private System.Windows.Forms.Panel grpAlarm;
        private System.Windows.Forms.Label lblSlowSpeedSec;
        private System.Windows.Forms.Label lblFastSpeedSec;
        private System.Windows.Forms.Label lblSlowSpeedMin;
        private System.Windows.Forms.Label lblFastSpeedMin;
        private System.Windows.Forms.Label lblSlowSpeed;
        private System.Windows.Forms.Label lblFastSpeed;
        /// <summary>
        /// The pace combo boxes are DropDownList, so only one of the 60 items added in the
        /// constructor can be chosen, and SelectedIndex equals the number shown.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSlowSpeedSec;
        private System.Windows.Forms.ComboBox cmbSlowSpeedMin;
        private System.Windows.Forms.ComboBox cmbFastSpeedSec;
        private System.Windows.Forms.ComboBox cmbFastSpeedMin;
    }
}
