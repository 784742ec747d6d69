using System;
using System.Windows.Forms;

namespace VoiceCoach
{
    /// <summary>
    /// ツール設定（メモリ上に保持）
    /// </summary>
    class ToolSetting
    {
        /// <summary>表示言語（ユーザが英語を選ぶまで日本語）</summary>
        public Lang Lang = Lang.Lang_JP;
    }

    static class Program
    {
        /// <summary>
        /// ツールバージョン（labelAppName の表記と同じ）
        /// </summary>
        public static readonly string Version = "1.04";

        /// <summary>
        /// ツール設定
        /// </summary>
        public static ToolSetting Config = new ToolSetting();

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}
