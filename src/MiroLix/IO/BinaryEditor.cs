/*
 * Opens a file as a FileStream and adds a read of a fixed byte count at an absolute offset, so
 * callers can pick fields out of a binary file by position.
 */
using System.IO;

namespace MiroLix.IO
{
    /// <summary>
    /// バイナリファイルを位置指定で読み込むクラス
    /// </summary>
    public class BinaryEditor : System.IO.FileStream
    {
        public BinaryEditor(string path, FileMode mode, FileAccess access) : base(path, mode, access)
        {

        }

        /// <summary>
        /// 指定位置からcountバイト読み込む
        /// </summary>
        /// <param name="offset">読込み開始位置</param>
        /// <param name="count">読込みバイト数</param>
        /// <returns>count バイトの配列（ファイル末尾を越えた部分は 0）</returns>
        public byte[] Read(long offset, int count)
        {
            byte[] buffer = new byte[count];
            Seek(offset, SeekOrigin.Begin);
            int read = 0;
            int n;
            // Read can return fewer bytes than asked, so the loop keeps filling from read onward
            // until count is reached or Read returns 0 at end of file.
            while (read < count && (n = Read(buffer, read, count - read)) > 0)
            {
                read += n;
            }
            return buffer;
        }
    }
}
