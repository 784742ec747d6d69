/*
 * Supplies the tool's two-language screen texts and status images, and prepares its working
 * folders on disk. Two static dictionaries map a string key to one value per language.
 * TagTextContent and TagImageContent read Program.Config.Lang on every call, so a change of
 * language shows up on the next lookup without any rebuild. The static constructor runs once,
 * before the first use of any member. It builds the folder paths under the user's Personal folder,
 * creates the folders that are missing, and writes an embedded resource to DlDa.bin when that file
 * is absent. Other code reads the public path fields after that first touch.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using VoiceCoach.Properties;
namespace VoiceCoach
{

    /// <summary>
    /// Static holder that is never instantiated. Its field initializers run first, in source order:
    /// the text table, the image table, DldaFilePath, Path4Temp, Path4Fw and Path4Data. The static
    /// constructor body then overwrites Path4Fw, Path4Data and DldaFilePath. Every text entry pairs
    /// Lang_JP with Lang_EN. Keys are matched with the default ordinal, case-sensitive comparer, so
    /// "btnOK" hits and "BtnOK" misses.
    /// </summary>
    static class VoiceCoachContent
    {
        /// <summary>
        /// テキストテーブル
        /// </summary>
        private static IDictionary<string, IDictionary<Lang, string>> mTextTable =
                    new Dictionary<string, IDictionary<Lang, string>>
       {
            /******************************
             * Main
             *****************************/

            /*** menuTop ***/
            //ファイル(F)
            {"ファイルfToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファイル(&F)"},
                {Lang.Lang_EN, "File(&F)"}}},
            //ログデータ保存
            {"ログデータダウンロードToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータ保存"},
                {Lang.Lang_EN, "Save Log Data"}}},
            //ログデータ消去
            {"ログデータ消去ToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータ消去"},
                {Lang.Lang_EN, "Delete Log Data"}}},
            //終了
            {"終了ToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "終了"},
                {Lang.Lang_EN, "Exit"}}},
            
            //ツール(T)
            {"ツールTToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ツール(&T)"},
                {Lang.Lang_EN, "Tool(&T)"}}},
            //ログデータフォルダを開く
            {"ログデータフォルダを開くToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータフォルダを開く"},
                {Lang.Lang_EN, "Open Log Data Folder"}}},
            //ツール設定
            {"langSettingToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ツール設定"},
                {Lang.Lang_EN, "Setting"}}}, 
            
            //デバイス
            {"デバイスDToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "デバイス(&D)"},
                {Lang.Lang_EN, "Device(&D)"}}},
            //ボイスコーチ設定
            {"ボイスコーチ設定ToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ボイスコーチ設定"},
                {Lang.Lang_EN, "Setting Voice Coach"}}},
            //ファームウェアアップデート
            {"ファームウェアアップデートToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファームウェアアップデート"},
                {Lang.Lang_EN, "Update Firmware"}}},
            //ヘルプ
            {"ヘルプHToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ヘルプ(&H)"},
                {Lang.Lang_EN, "Help(&H)"}}},
            //ツールバージョン情報
            {"ツールバージョン情報ToolStripMenuItem", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ツールバージョン情報"},
                {Lang.Lang_EN, "Version"}}},

            /*** グループ設定 ***/

            //ファームウェアアップデート
            {"btnFwUpdate", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファームウェアアップデート"},
                {Lang.Lang_EN, "Update Firmware"}}},
            //ボイスコーチ設定
            {"btnSetting", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ボイスコーチ設定"},
                {Lang.Lang_EN, "Setting Voice Coach"}}},
            //ログデータ消去
            {"btnEraseData", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータ消去"},
                {Lang.Lang_EN, "Delete Log Data"}}},
            //ログデータダウンロード
            {"btnUploadLog", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータ保存"},
                {Lang.Lang_EN, "Save Log Data"}}},
            //更新データ情報
            {"grpUpdateInfo", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "更新データ情報"},
                {Lang.Lang_EN, "Update file Info"}}},
            //ボイスデータ
            {"lblNewVoiceData", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ボイスデータ："},
                {Lang.Lang_EN, "Voice data:"}}},
            //ファームウェアー
            {"lblNewFwVersion", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファームウェア："},
                {Lang.Lang_EN, "Firmware:"}}},
            //バージョン
            {"lblVersion", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "バージョン："},
                {Lang.Lang_EN, "Version"}}},
            //デバイス情報
            {"grpDeviceInfo", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "デバイス情報"},
                {Lang.Lang_EN, "Device Info"}}},
            //ボイスデータ
            {"lblDeviceVoiceData", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ボイスデータ："},
                {Lang.Lang_EN, "Voice data:"}}},
            //ブートローダー
            {"lblDeviceBootLoaderVersion", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ブートローダ："},
                {Lang.Lang_EN, "Boot Loader:"}}},
            //ファームウェアー
            {"lblDeviceFwVersion", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファームウェア："},
                {Lang.Lang_EN, "Firmware:"}}},
            //シリアルナンバー
            {"lblDeviceSerialNumber", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "シリアル番号："},
                {Lang.Lang_EN, "S/N"}}},
            //キャンセル
            {"btnCancel", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "キャンセル"},
                {Lang.Lang_EN, "Cancel"}}},
            //設定
            {"btnOK", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "設定"},
                {Lang.Lang_EN, "OK"}}},
            /************************************
             * 設定画面
             ***********************************/

            /*** ボイス設定 ***/
            //ボイス設定
            {"grpVoiceSetting", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ボイス設定"},
                {Lang.Lang_EN, "Audio Setting"}}},
            
            //ボタン操作時に音声出力されます
            {"lblButtonFeedbackItems", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "任意アナウンス項目"},
                {Lang.Lang_EN, "Button Feedback Items"}}},

            //電源オフ時に音声出力されます
            {"lblPoweroffFeedbackItems", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "電源オフ時アナウンス項目"},
                {Lang.Lang_EN, "Power Off Feedback Items"}}},

            //予め設定した距離毎に音声フィードバックします。
            {"lblDistFeedbackItems", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "アナウンス項目"},
                {Lang.Lang_EN, "Distance Feedback Items"}}},

            
            //ラップアナウンス
            {"lblFeedbackDist", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ラップアナウンス"},
                {Lang.Lang_EN, "Feedback Items"}}},
            
            //秒 / km
            {"lblSlowSpeedSec", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "秒 / km"},
                {Lang.Lang_EN, "sec /mi"}}},
            //秒 / km
            {"lblFastSpeedSec", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "秒 / km"},
                {Lang.Lang_EN, "sec /mi"}}},
            //分
            {"lblSlowSpeedMin", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "分"},
                {Lang.Lang_EN, "min"}}},
            //分
            {"lblFastSpeedMin", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "分"},
                {Lang.Lang_EN, "min"}}},
            //ﾛｰｽﾋﾟｰﾄﾞ:	
            {"lblSlowSpeed", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ﾛｰｽﾋﾟｰﾄﾞ:"},
                {Lang.Lang_EN, "Slow speed:"}}},
            //ﾊｲｽﾋﾟｰﾄﾞ:	
            {"lblFastSpeed", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ﾊｲｽﾋﾟｰﾄﾞ:"},
                {Lang.Lang_EN, "Fast speed:"}}},
            //	平均ペース
            {"chkButtonFeedbackItemsAverPace", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "平均ペース"},
                {Lang.Lang_EN, "Average Pace"}}},
            //	消費カロリー
            {"chkButtonFeedbackItemsCalories", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "消費カロリー"},
                {Lang.Lang_EN, "Calories"}}},
            //	ペース
            {"chkButtonFeedbackItemsPace", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ペース"},
                {Lang.Lang_EN, "Pace"}}},
            //	スプリットタイム
            {"chkButtonFeedbackItemsAccumulatedTime", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "スプリットタイム"},
                {Lang.Lang_EN, "Split Time"}}},
            //	走行距離
            {"chkButtonFeedbackItemsAccumulatedDist", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "走行距離"},
                {Lang.Lang_EN, "Distance"}}},
            //最低ペース
            {"chkPoweroffFeedbackItemsMinPace",new Dictionary<Lang, string>{
                {Lang.Lang_JP, "最低ペース"},
                {Lang.Lang_EN, "Min Pace"}}},
            //最高ペース
            {"chkPoweroffFeedbackItemsMaxPace",new Dictionary<Lang, string>{
                {Lang.Lang_JP, "最高ペース"},
                {Lang.Lang_EN, "Max Pace"}}},
             //月間累計走行距離
            {"chkPoweroffFeedbackItemsMonthlyDist",new Dictionary<Lang, string>{
                {Lang.Lang_JP, "月間累計走行距離"},
                {Lang.Lang_EN, "Monthly Accumulated Distance"}}},
            //平均ペース
            {"chkPoweroffFeedbackItemsAverPace", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "平均ペース"},
                {Lang.Lang_EN, "Average Pace"}}},
            //	消費カロリー
            {"chkPoweroffFeedbackItemsCalories", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "消費カロリー"},
                {Lang.Lang_EN, "Calories"}}},
            //	スプリットタイム
            {"chkPoweroffFeedbackItemsAccumulatedTime", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "スプリットタイム"},
                {Lang.Lang_EN, "Split Time"}}},
            //	走行距離
            {"chkPoweroffFeedbackItemsAccumulatedDist", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "走行距離"},
                {Lang.Lang_EN, "Distance"}}},
            //平均ペース
            {"chkDistFeedbackItemsAverPace", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "平均ペース"},
                {Lang.Lang_EN, "Average Pace"}}},
            //	消費カロリー
            {"chkDistFeedbackItemsCalories", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "消費カロリー"},
                {Lang.Lang_EN, "Calories"}}},
            //	ペース
            {"chkDistFeedbackItemsPace", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ペース"},
                {Lang.Lang_EN, "Pace"}}},

            //	ラップタイム
            {"chkDistFeedbackItemsLapTime", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ラップタイム"},
                {Lang.Lang_EN, "Lap Time"}}},
            //	スプリットタイム
            {"chkDistFeedbackItemsAccumulatedTime", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "スプリットタイム"},
                {Lang.Lang_EN, "Split Time"}}},
            //	走行距離
            {"chkDistFeedbackItemsAccumulatedDist", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "走行距離"},
                {Lang.Lang_EN, "Distance"}}},
             //オフ
            {"rdoOff", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "オフ"},
                {Lang.Lang_EN, "Off"}}},
            //500ｍ毎
            {"rdo5mi", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "500ｍ毎"},
                {Lang.Lang_EN, "0.5mi"}}},
            //1km毎
            {"rdo1mi", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "1km毎"},
                {Lang.Lang_EN, "1mi"}}},
            //ペースアラーム
            {"chkAlarm", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ペースアラーム"},
                {Lang.Lang_EN, "Alarm"}}},
            //	ペースアナウンス(250m毎)
            {"chkSpeedMonitor", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ペースアナウンス(250m毎)"},
                {Lang.Lang_EN, "Speed Monitor (per 0.25mi)"}}},
            //	オートポーズ
            {"chkAutoPause", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "オートポーズ"},
                {Lang.Lang_EN, "Auto Pause"}}},

            /*** 基本設定 ***/
            //基本設定
            {"grpBasicSetting", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "基本設定"},
                {Lang.Lang_EN, "Basic Setting"}}},
            //体重	( 20 ~ 500kg )
            {"lblWeightUnit", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "( 20 ~ 500kg )"},
                {Lang.Lang_EN, "( 10 ~ 200 lb)"}}},
            //体重：
            {"lblWeight", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "体重："},
                {Lang.Lang_EN, "Weight:"}}},



            /*** メトロノーム設定 ***/
            //メトロノーム設定
            {"grpMetronomeSetting", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "メトロノーム設定"},
                {Lang.Lang_EN, "Metronome Setting"}}},
            //連続動作
            {"ckhContinue", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "連続動作"},
                {Lang.Lang_EN, "Continue"}}},
            //周期	
            {"lblFrequency", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "周期："},
                {Lang.Lang_EN, "Frequency:"}}},
            //(50 ~ 250 回/分)
            {"lblFrequencyUnit", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "(50 ~ 250 回/分)"},
                {Lang.Lang_EN, "(50 ~ 250 /min)"}}},


            
            
            /*** メインフォーム ***/
            //ixlenor「GPSボイスコーチ」サポートツール
            {"mainForm", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ixlenor「GPSボイスコーチ」サポートツール"},
                {Lang.Lang_EN, "PelleFen 「GPS Voice Coach」Support Tool"}}},
            //JallaNia GPS VOICE COACH 設定
            {"settingForm", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "JallaNia GPS VOICE COACH 設定"},
                {Lang.Lang_EN, "JallaNia GPS VOICE COACH Setting"}}},
            //バージョン情報
             {"versionPanel", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "バージョン情報"},
                {Lang.Lang_EN, "Version"}}},

            //アプリケーション名
            {"labelAppName", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ixlenor「GPSボイスコーチ」サポートツール バージョン 1.04" },
                {Lang.Lang_EN, "PelleFen「GPS Voice Coach]Support Tool Version 1.04"}}},

  /*** メッセージ ***/           
            {"Connect_the_device_please", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "デバイスの接続を確認してください。"},
                {Lang.Lang_EN, "Connect the device please."}}},

            {"Device_searching", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "デバイス検索中..."},
                {Lang.Lang_EN, "Device searching..."}}},

            {"The_device_is_disconnected", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "デバイスを切断しました。"},
                {Lang.Lang_EN, "The device is disconnected"}}},

            {"Connected_to_Voice_Coach", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ボイスコーチに接続しました。(COM{0})"},
                {Lang.Lang_EN, "Connected to Voice Coach.(COM{0})"}}},

            {"erase_log_confirm_title", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "確認"},
                {Lang.Lang_EN, "Are you sure?"}}},

            {"erase_log_confirm_message", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータを削除しますが、よろしいでしょうか？"},
                {Lang.Lang_EN, "Log data will be erased. Press [Yes] to continue..."}}},

            {"erase_log_erasing", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータ消去中・・・"},
                {Lang.Lang_EN, "Log Data erasing..."}}},

            {"erase_log_finished", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータ消去しました。"},
                {Lang.Lang_EN, "Completed Log Data erasing."}}},

            {"erase_log_success", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "消去完了"},
                {Lang.Lang_EN, "Delete Done"}}},

            {"erase_log_failure", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "消去失敗"},
                {Lang.Lang_EN, "Delete Fail"}}},

            {"save_log_saving", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "データ保存中・・・"},
                {Lang.Lang_EN, "Log Data saving... "}}},

            {"save_log_finished", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログデータアップロード完了しました。"},
                {Lang.Lang_EN, "Completed Log Data saving."}}},

            {"save_log_success", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "保存完了"},
                {Lang.Lang_EN, "Save Done"}}},

            {"save_log_failure", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "保存失敗"},
                {Lang.Lang_EN, "Save Fail"}}},

            {"save_log_no_data", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ログが有りません"},
                {Lang.Lang_EN, "No data in device"}}},

            {"fw_update_updating", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファームウェアアップデート中・・・"},
                {Lang.Lang_EN, "Firmware updating ..."}}},

            {"fw_update_finished", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "ファームウェアアップデート完了しました。"},
                {Lang.Lang_EN, "Completed Firmware updating."}}},

            {"fw_update_success", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "更新完了"},
                {Lang.Lang_EN, "Update Done"}}},

            {"fw_update_failure", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "更新失敗"},
                {Lang.Lang_EN, "Update Fail"}}},

            {"setting_failure", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "設定失敗"},
                {Lang.Lang_EN, "Setting Fail"}}},
            
            {"message_box_yes", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "はい"},
                {Lang.Lang_EN, "Yes"}}},

            {"message_box_no", new Dictionary<Lang, string>{
                {Lang.Lang_JP, "いいえ"},
                {Lang.Lang_EN, "No"}}}
        };

        /// <summary>
        /// 画像テーブル
        /// </summary>
        private static IDictionary<string, IDictionary<Lang, Bitmap>> mImageTable =
                    new Dictionary<string, IDictionary<Lang, Bitmap>>
        {
            /******************
             * 画像キー
             *****************/
             
             {"connected", new Dictionary<Lang, Bitmap>{
                {Lang.Lang_JP, Resources.connected},
                {Lang.Lang_EN, Resources.connected_en}}},
            
            {"searching", new Dictionary<Lang, Bitmap>{
                {Lang.Lang_JP, Resources.searchingdevices},
                {Lang.Lang_EN, Resources.searchingdevices_en}}},
            
            {"disconnected", new Dictionary<Lang, Bitmap>{
                {Lang.Lang_JP, Resources.disconnected},
                {Lang.Lang_EN, Resources.disconnected_en}}}

        };

        /// <summary>
        /// 画像取得
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static Bitmap TagImageContent(string tag)
        {
            //存在しない場合
            if (tag == null || !mImageTable.ContainsKey(tag))
            {
                // A null or unknown key gives null instead of throwing, so a caller that assigns
                // the result to a control gets no picture for a bad key. The null test runs first
                // because ContainsKey throws ArgumentNullException on a null key. Because matching
                // is case-sensitive, "connected" hits and "Connected" falls through to this
                // return.
                return null;
            }
            // Each of the three image entries holds both Lang_JP and Lang_EN, so either language
            // finds a bitmap. For example, "searching" with Lang_EN yields the bitmap taken from
            // Resources.searchingdevices_en. The dictionary keeps the reference it captured when
            // the table was built, so every call for the same key and language returns the same
            // Bitmap object. Only the outer key is checked above, so any Lang value other than
            // these two would make this inner indexer throw KeyNotFoundException.
            return mImageTable[tag][Program.Config.Lang];
        }

        /// <summary>
        /// テキスト取得
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string TagTextContent(string tag)
        {
            //存在しない場合
            if (tag == null || !mTextTable.ContainsKey(tag) || mTextTable[tag][Program.Config.Lang].Length == 0)
            {
                // This fallback covers three cases: a null tag, a key that is not in the table,
                // and an entry whose text for the current language is empty. The || operator
                // short-circuits, so the inner language lookup runs only after the key is known to
                // exist. Returning this literal means the method never hands back null or an empty
                // string, and a missing key shows up on screen as visible text.
                return "Undefined Tag";
            }
            // The lookup is repeated instead of cached, and the current language is read again
            // here. For example, "btnOK" returns "OK" under Lang_EN and "設定" under Lang_JP. Some
            // values are format strings: "Connected_to_Voice_Coach" contains {0}, and
            // string.Format with 3 turns it into "Connected to Voice Coach.(COM3)". As with
            // images, a Lang other than Lang_JP or Lang_EN would throw KeyNotFoundException from
            // the inner indexer.
            return mTextTable[tag][Program.Config.Lang];
        }

        /// <summary>
        /// Full path of the default information file, Path4Fw plus "DlDa.bin". It holds
        /// string.Empty until the static constructor assigns it. Since any access to a static
        /// member runs that constructor first, readers see string.Empty only if a folder step
        /// before the assignment threw.
        /// </summary>
        public static string DldaFilePath = string.Empty;
        /// <summary>
        /// Built once at type initialization. It joins the Personal folder, "VoiceCoach_WorkSpace"
        /// and "Temp" with the platform separator and ends with a trailing separator. For example,
        /// if Personal is D, this gives D\VoiceCoach_WorkSpace\Temp\ on Windows. The trailing
        /// separator lets Path4Fw append a folder name directly. This field is only computed here;
        /// the constructor creates the folder on disk.
        /// </summary>
        public static string Path4Temp = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                             + System.IO.Path.DirectorySeparatorChar + "VoiceCoach_WorkSpace" + System.IO.Path.DirectorySeparatorChar + "Temp" + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// ファームウェア・ボイスデータの更新ファイルを置くフォルダ (Temp\G06MA\)。
        /// Holds string.Empty until the static constructor finishes the folder steps.
        /// </summary>
        public static string Path4Fw = string.Empty;
        /// <summary>
        /// Folder for common log data, set by the constructor to
        /// Personal\VoiceCoach_WorkSpace\Log\Common. Unlike Path4Temp and Path4Fw, it has no
        /// trailing separator, so code that joins a file name onto it must add one, for example
        /// with Path.Combine. It stays string.Empty if an exception stops the constructor before
        /// its assignment.
        /// </summary>
        public static string Path4Data = string.Empty;
        

        /// <summary>
        /// The order of steps matters for the paths: Path4Fw must be assigned before DldaFilePath
        /// is built from it, and the Fw folder must exist before WriteAllBytes can place the file
        /// there. Directory.CreateDirectory also creates every missing parent. So the first step,
        /// which makes Temp\G06MA, already brings VoiceCoach_WorkSpace and Temp into existence, and
        /// the later workspace check then finds that folder present.
        /// </summary>
        static VoiceCoachContent()
        {
            // Any exception from these file-system calls, such as a denied access or an invalid
            // path, is swallowed by the empty catch. The steps after the one that failed do not
            // run, and the fields keep whatever they held at that moment. For example, if the Log
            // folder cannot be created, Path4Fw is already set while Path4Data and DldaFilePath
            // remain string.Empty.
            try
            {
                // Path4Temp already ends in a separator, so plain concatenation yields
                // ...\VoiceCoach_WorkSpace\Temp\G06MA\ with its own trailing backslash.
                // DldaFilePath can then simply append a bare file name to it.
                Path4Fw = Path4Temp + "G06MA\\"; //ファームは更新データは一時フォルダにＤＬする。
                // The existence test avoids a needless create call. CreateDirectory would leave an
                // existing folder as it is anyway, so both branches end with the folder present.
                if (!System.IO.Directory.Exists(Path4Fw))
                {
                    // Because CreateDirectory builds the whole chain, a first run creates the
                    // workspace, Temp and G06MA folders in this single call.
                    System.IO.Directory.CreateDirectory(Path4Fw);
                }

                // 一時フォルダ作成
                string path4Workspace = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                                         + System.IO.Path.DirectorySeparatorChar + "VoiceCoach_WorkSpace";
                // On a normal run this folder already exists from the G06MA step, so the branch is
                // taken only if that earlier call left the workspace absent.
                if (!System.IO.Directory.Exists(path4Workspace))
                {
                    // Creates the workspace root that both the Temp and Log subtrees hang from.
                    System.IO.Directory.CreateDirectory(path4Workspace);
                }

                // 一時フォルダ作成
                string path4Parent = path4Workspace + System.IO.Path.DirectorySeparatorChar + "Log";
                // Log is the parent of the Common data folder built next. Its path is composed
                // with the platform separator, not from Path4Temp.
                if (!System.IO.Directory.Exists(path4Parent))
                {
                    // This could be skipped, since creating Common would create Log too. The
                    // explicit step still makes Log exist before Path4Data is assigned.
                    System.IO.Directory.CreateDirectory(path4Parent);
                }

                // 共通ログデータを保存するフォルダ
                Path4Data = path4Parent + System.IO.Path.DirectorySeparatorChar + "Common";
                // Path4Data is assigned before this test. If the test or the create throws, the
                // field already holds the path even though the folder may not exist.
                if (!System.IO.Directory.Exists(Path4Data))
                {
                    // Creates Personal\VoiceCoach_WorkSpace\Log\Common, where common log data is
                    // kept.
                    System.IO.Directory.CreateDirectory(Path4Data);
                }

                // データフォルダ作成
                if (!System.IO.Directory.Exists(Path4Data))
                {
                    System.IO.Directory.CreateDirectory(Path4Data);
                }
                //デフォルト情報ファイル
                DldaFilePath = Path4Fw + "DlDa.bin";
                // Only a missing file is written. An existing DlDa.bin is kept as it is across
                // runs, whatever its contents, so the embedded default is put in place on first
                // use or after the file is deleted.
                if (!System.IO.File.Exists(DldaFilePath))
                {
                    // WriteAllBytes creates the file and fills it with the bytes of the embedded
                    // DlDa resource. It relies on the Path4Fw folder created at the start of this
                    // constructor. If it throws, the catch below hides the error, and DldaFilePath
                    // already names a file that may not exist.
                    System.IO.File.WriteAllBytes(DldaFilePath, VoiceCoach.Properties.Resources.DlDa);

                }

            }
            catch { }
        }
    }
}
