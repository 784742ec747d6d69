using System.Text;
using System.Xml;

namespace MiroLix.IO.GPX
{
    /// <summary>
    /// GPXファイル（gpx ルート要素を持つ XML 文書）
    /// </summary>
    public class File : XmlDocument
    {
        /// <summary>
        /// 宣言と gpx ルート要素を作る。書き出しは Save(filename) で行う。
        /// </summary>
        /// <param name="filename">保存先ファイル名</param>
        /// <param name="encoding">文字コード</param>
        /// <param name="creator">作成者</param>
        /// <param name="version">バージョン</param>
        public File(string filename, Encoding encoding, string creator, string version)
        {
            AppendChild(CreateXmlDeclaration("1.0", encoding.WebName, null));
            XmlElement gpx = CreateElement("gpx");
            gpx.SetAttribute("version", version);
            gpx.SetAttribute("creator", creator);
            AppendChild(gpx);
        }

        /// <summary>
        /// 指定タグ名の最初の要素
        /// </summary>
        public XmlNode GetFirstElementByTagName(string name)
        {
            return GetElementsByTagName(name)[0];
        }
    }
}
