/*
 * Wraps the Windows Forms open, save and folder dialogs as static helpers that each return the
 * chosen path, or string.Empty when the dialog is not closed with OK. The class also derives from
 * FileStream, so an instance opens a path with a given FileMode. The open and save dialogs are
 * single static instances shared by every call, so each helper resets all the properties it
 * depends on before showing its dialog. The folder dialog is built fresh on each call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
namespace MiroLix.IO
{
    /// <summary>
    /// ファイル入出力操作に関するクラス
    /// </summary>
    class File : System.IO.FileStream
    {
        /// <summary>
        /// オープンダイアログ
        /// </summary>
        static OpenFileDialog ofd = new OpenFileDialog();

        /// <summary>
        /// セーブダイアログ
        /// </summary>
        static SaveFileDialog sfd = new SaveFileDialog();

        /// <summary>
        /// オープンダイアログ
        /// </summary>
        /// <param name="default_file">デフォルトファイル名</param>
        /// <param name="filter">拡張文字列</param>
        /// <returns></returns>
        public static string SetOpen(string default_file = "input.csv", string filter = @"CSVファイル(*.CSV)|*.csv|INIファイル(*.ini)|*.ini|すべてのファイル(*.*)|*.*")
        {
            // Because ofd is shared, FileName and Filter from the previous call are overwritten
            // here. FilterIndex is one-based, so 1 selects the first filter pair, which is CSV for
            // the default filter.
            ofd.FileName = default_file;
            ofd.InitialDirectory = "./";
            ofd.Filter = filter;
            ofd.FilterIndex = 1;
            ofd.Title = "開くファイルを選択してください";
            // RestoreDirectory puts the process current directory back after the dialog closes, so
            // the relative "./" start folder stays the same across calls.
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileName;
            }
            return string.Empty;
        }

        /// <summary>
        /// セーブダイアログ
        /// </summary>
        /// <returns></returns>
        public static string SetSave()
        {
            sfd.FileName = "output.csv";
            sfd.InitialDirectory = "./";
            sfd.Filter = @"CSVファイル(*.CSV)|*.csv";
            sfd.FilterIndex = 1;
            sfd.Title = "保存先のファイルを選択してください";
            sfd.RestoreDirectory = true;
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = false;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }
            return string.Empty;
        }
        /// <summary>
        /// フォルダー選択ダイアログの表示
        /// </summary>
        /// <param name="defaultPath">初期値パス</param>
        /// <param name="title">ダイアログのタイトル</param>
        /// <returns>開きたいフォルダのパス</returns>
        public static string OpenFolder(string defaultPath = "", string title = "フォルダを指定してください。")
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            //上部に表示する説明テキスト
            fbd.Description = title;
            //ルートフォルダの指定
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            //デフォルトポルダの指定です。
            fbd.SelectedPath = (defaultPath.Length > 0 && Directory.Exists(defaultPath)) ? defaultPath : Directory.GetCurrentDirectory();
            //ディレクトリ作成ボタン表示の有無
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(fbd.SelectedPath);
                return fbd.SelectedPath;
            }

            return string.Empty;
        }

        public File(string path, FileMode mode) : base(path, mode)
        {

        }
    }
}
