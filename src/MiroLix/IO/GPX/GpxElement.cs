/*
 * Builds detached GPX XML nodes from a caller-supplied XmlDocument; none is attached to the
 * document, so the caller must append each returned node. TrackNode puts a name in a CDATA child
 * and adds one empty trkseg from TrkSegNode, into which points built by TrkptNode can be appended.
 * MetadataNode and TrkptExtensionNode build a summary block and a per-point extension block. Every
 * element is created with an empty namespace URI, and the only shared state is the fallback track
 * title.
 */
using System.Xml;
using System;

namespace MiroLix.IO.GPX
{
    public static class GpxElement
    {
        /// <summary>
        /// Computed once, when the class is first initialized, so every unnamed track in the same
        /// process gets the same title; the 00 format only pads to at least two digits, so a
        /// four-digit year stays whole while a month of 3 becomes 03.
        /// </summary>
        static string TrackTitle = string.Format("Track_{0:00}{1:00}{2:00}_{3:00}{4:00}{5:00}",
            System.DateTime.Now.Year, 
            System.DateTime.Now.Month,
            System.DateTime.Now.Day,
            System.DateTime.Now.Hour,
            System.DateTime.Now.Minute,
            System.DateTime.Now.Second);

        public static XmlNode TrackNode(XmlDocument document,string name = "")
        {
            //<trk>
            XmlNode trackNode = document.CreateNode(XmlNodeType.Element, "trk", "");
            	//<name>
            	XmlNode nameNode = document.CreateNode(XmlNodeType.Element, "name", "");
            		//<cdata>
            		XmlNode cdataNode = document.CreateNode (XmlNodeType.CDATA, "cdata", "");
            		// An empty name selects the shared timestamp title rather than writing an
            		// empty CDATA section.
            		cdataNode.Value = name.Length == 0 ? TrackTitle : name;
            		//</cdata>
            	nameNode.AppendChild(cdataNode);
            	//</name>
            trackNode.AppendChild(nameNode);
                //<trkseg>
                trackNode.AppendChild(GpxElement.TrkSegNode(document));
                //</trkseg>
            //</trk>
            return trackNode;
        }

        public static XmlNode MetadataNode (XmlDocument document,string time, float total_dist,float kcal)
        {
            //<metadata>
            XmlNode metadataNode = document.CreateNode(XmlNodeType.Element, "metadata", "");
                //<time>
                XmlNode timeNode = document.CreateNode(XmlNodeType.Element, "time", "");
                timeNode.InnerText = time;
                metadataNode.AppendChild(timeNode);
                //</time>

                //<total_dist>
                XmlNode totalDistNode = document.CreateNode(XmlNodeType.Element, "total_dist", "");
                // Unlike kcal, the distance uses default float formatting, so the number of
                // decimals varies with the value.
                totalDistNode.InnerText = total_dist.ToString();
                metadataNode.AppendChild(totalDistNode);
                //</total_dist>

                //<kcal>
                XmlNode kcalNode = document.CreateNode(XmlNodeType.Element, "kcal", "");
                // Rounds to two decimals, e.g. 123.456 becomes "123.46".
                kcalNode.InnerText = string.Format("{0:f2}",kcal);
                metadataNode.AppendChild(kcalNode);
                //</kcal>
            //</metadata>
            return metadataNode;
        }

        public static XmlNode TrkSegNode(XmlDocument document)
        {
            //<trkseg>
            XmlNode trkSegNode = document.CreateNode(XmlNodeType.Element, "trkseg", "");
            return trkSegNode;
        }

        public static XmlNode TrkptNode(XmlDocument document, double latitude = 0.0, double longtitude = 0.0, double height = 0.0, string time = "")
        {
            //<trkpt lat="***" lon="***">
            XmlNode trkptNode = document.CreateNode(XmlNodeType.Element, "trkpt", "");
            {
                XmlAttribute latATTR = document.CreateAttribute("lat");
                // f9 always writes nine decimals, e.g. 48.1 becomes "48.100000000"; the f6
                // elevation below follows the same pattern with six.
                latATTR.Value = string.Format("{0:f9}",latitude);
                trkptNode.Attributes.Append(latATTR);
                XmlAttribute lonATTR = document.CreateAttribute("lon");
                lonATTR.Value = string.Format("{0:f9}", longtitude);
                trkptNode.Attributes.Append(lonATTR);
            }
                //<ele>***</ele>
                XmlNode eleNode = document.CreateNode(XmlNodeType.Element, "ele", "");
                eleNode.InnerText = string.Format("{0:f6}", height);
                trkptNode.AppendChild(eleNode);
                //<time>***</time>
                XmlNode timeNode = document.CreateNode(XmlNodeType.Element, "time", "");
                // The time string is written verbatim; the default empty string yields an empty
                // time element.
                timeNode.InnerText = time;
                trkptNode.AppendChild(timeNode);
            //</trkpt>
            return trkptNode;
        }
        public static XmlNode TrkptExtensionNode(XmlDocument document)
        {
            XmlNode extensionsNode = document.CreateNode(XmlNodeType.Element, "extensions", "");
            // This overload takes prefix, local name and namespace URI, so the element serializes
            // as gpxtpx:TrackPointExtension; the lap child below is always set to "1".
            XmlNode gpxNode = document.CreateNode(XmlNodeType.Element, "gpxtpx","TrackPointExtension" , "");
            XmlNode lapNode = document.CreateNode(XmlNodeType.Element, "gpxtpx", "lap", "");
            lapNode.InnerText = "1";
            gpxNode.AppendChild(lapNode);
            extensionsNode.AppendChild(gpxNode);
            return extensionsNode;
        }
    }
}
