/*
 * Formats a composite format string with its arguments and shows the result in a modal Windows
 * Forms message box.
 */
using System.Windows.Forms;

namespace MiroLix.Diagnostics
{
    /// <summary>
    /// デバッグ用サンプルメッセージボックス
    /// </summary>
    public static class DebugMessageBox
    {
        public static void Show(string format, params object[] param)
        {
            MessageBox.Show(string.Format(format, param));
        }
    }
}
