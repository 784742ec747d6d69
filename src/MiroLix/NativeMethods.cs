/*
 * Declares the Win32 kernel32 calls that read and write INI-file entries, using Unicode
 * marshalling that throws on unmappable characters instead of substituting best-fit ones.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace MiroLix {
    /// <summary>
    /// For reads, the caller passes a StringBuilder whose capacity is at least nSize; the result is
    /// truncated to fit that buffer.
    /// </summary>
    internal static class NativeMethods {
        // iniファイル読込み関数
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int GetPrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedstring,
            int nSize,
            string lpFileName
        );
        // iniファイル更新関数
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int WritePrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpstring,
            string lpFileName
        );
    }
}
