/*
 * Checks the VoiceCoachCommFunc helpers against files in a private temporary folder. Binary run
 * logs built with Device.WriteRun are converted to GPX and read back as XML. Firmware and voice
 * images are checked for their stored versions, and a failed read must open exactly one message
 * box. The constructor makes the folder and Dispose deletes it with everything written there.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace VoiceCoach.Tests
{
    public class CommFuncTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance keeps tests apart, because xUnit builds a new instance for
        /// each test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "vc-func-" + Guid.NewGuid().ToString("N"));

        public CommFuncTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes every run into one log.bin in the given order and closes the writer before
        /// returning, so the converter can open the file.
        /// </summary>
        string Log(params Action<BinaryWriter>[] runs)
        {
            string log = Path.Combine(dir, "log.bin");
            using (var w = new BinaryWriter(File.Create(log)))
            {
                foreach (var run in runs)
                {
                    run(w);
                }
            }
            return log;
        }

        [Fact]
        public void ConvertBinFile2GPX_WritesOneFilePerRunWithItsPoints()
        {
            // The runs start one hour apart. 1700000000 is 2023-11-14 22:13:20 UTC and 1700003600
            // is 23:13:20, which gives the two file names read below.
            string log = Log(w => Device.WriteRun(w, 1700000000, 3), w => Device.WriteRun(w, 1700003600, 2));

            // a zone off UTC, so that local time cannot pass for the UTC metadata time
            Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
            TimeZoneInfo.ClearCachedData();
            try
            {
                VoiceCoachCommFunc.ConvertBinFile2GPX(VoiceCoachCommDef.DevType.DEVICE_TYPE_G06MA, log, dir);
            }
            finally
            {
                // Restores the zone and clears the cache again so later tests see the usual local
                // time.
                Environment.SetEnvironmentVariable("TZ", null);
                TimeZoneInfo.ClearCachedData();
            }

            Assert.Equal(2, Directory.GetFiles(dir, "*.gpx").Length);
            var gpx = new XmlDocument();
            gpx.Load(Path.Combine(dir, "20231114221320.gpx"));
            Assert.Equal("1.04", gpx.DocumentElement.GetAttribute("version"));
            XmlNodeList points = gpx.GetElementsByTagName("trkpt");
            Assert.Equal(3, points.Count);
            Assert.Equal("35.123456000", points[0].Attributes["lat"].Value);
            Assert.Equal("139.654321000", points[0].Attributes["lon"].Value);
            // An elevation of 12345 hundredths becomes 123.45 as a float, which prints as
            // 123.449997. A latitude of 35123456 millionths prints as 35.123456000.
            Assert.Equal("123.449997", points[0]["ele"].InnerText);
            // Point i has the time startUtc + i, so the third point is two seconds after 22:13:20.
            Assert.Equal("2023-11-14T22:13:22Z", points[2]["time"].InnerText);
            Assert.Equal(1, gpx.GetElementsByTagName("extensions").Count);
            Assert.Equal("321.50", gpx.GetElementsByTagName("kcal")[0].InnerText);
            // The first time element is the time of writing, not a point time. AdjustToUniversal
            // makes it comparable with UtcNow.
            DateTime written = DateTime.Parse(gpx.GetElementsByTagName("time")[0].InnerText, null, System.Globalization.DateTimeStyles.AdjustToUniversal);
            Assert.InRange(written, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5));
            Assert.Equal(2, Device.Points(Path.Combine(dir, "20231114231320.gpx")));
        }

        [Fact]
        public void ConvertBinFile2GPX_StopsAtARunWhoseChecksumIsWrong()
        {
            // The first run's checksum is one more than its byte sum, so conversion stops there
            // and the valid second run is not written either.
            string log = Log(w => Device.WriteRun(w, 1700000000, 1, badChecksum: true), w => Device.WriteRun(w, 1700003600, 2));

            VoiceCoachCommFunc.ConvertBinFile2GPX(VoiceCoachCommDef.DevType.DEVICE_TYPE_G06MA, log, dir);

            Assert.Empty(Directory.GetFiles(dir, "*.gpx"));
        }

        [Fact]
        public void Versions_AreReadFromTheirPlaceInTheFiles()
        {
            string fw = Path.Combine(dir, "Fw.bin");
            string voice = Path.Combine(dir, "Voice.bin");
            File.WriteAllBytes(fw, Device.FwImage("FW1.2.03"));
            File.WriteAllBytes(voice, Device.VoiceImage(20240131));

            Assert.Equal("FW1.2.03", VoiceCoachCommFunc.GetFwDataVersion(fw));
            Assert.Equal(20240131u, VoiceCoachCommFunc.GetVoiceDataVersion(voice));
        }

        [Fact]
        public void ErrorMessages_ShowTheCaughtExceptionInABox()
        {
            string missing = Path.Combine(dir, "missing.bin");
            string version = null;

            var boxes = Ui.Boxes(() => version = VoiceCoachCommFunc.GetFwDataVersion(missing));

            // On failure the reader returns an empty string and shows a single box whose text
            // includes the missing path.
            Assert.Equal("", version);
            Assert.Single(boxes);
            Assert.Contains(missing, boxes[0]);
        }
    }
}
