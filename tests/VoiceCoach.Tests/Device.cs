using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VoiceCoach.Tests
{
    /// <summary>
    /// A device folder for the stand-in library (VOICECOACH_DEVICE), removed with the test.
    /// </summary>
    public class Device : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "vc-device-" + Guid.NewGuid().ToString("N"));

        public Device(bool plugged = true)
        {
            if (plugged)
            {
                Directory.CreateDirectory(Dir);
                File.WriteAllText(Path.Combine(Dir, "id.txt"), "SN00012345\nBL1.02\n");
                File.WriteAllBytes(Path.Combine(Dir, "Fw.bin"), FwImage("FW1.2.03"));
                File.WriteAllBytes(Path.Combine(Dir, "Voice.bin"), VoiceImage(20240131));
            }
            Environment.SetEnvironmentVariable("VOICECOACH_DEVICE", Dir);
        }

        public string FilePath(string name)
        {
            return Path.Combine(Dir, name);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VOICECOACH_DEVICE", null);
            if (Directory.Exists(Dir))
            {
                Directory.Delete(Dir, true);
            }
            Program.Config.Lang = Lang.Lang_JP;
        }

        /// <summary>A firmware image whose version is the 8 bytes 16 before its end.</summary>
        public static byte[] FwImage(string version)
        {
            byte[] image = new byte[1000];
            System.Text.Encoding.ASCII.GetBytes(version).CopyTo(image, image.Length - 16);
            return image;
        }

        /// <summary>Voice data whose version is the number at 0x414.</summary>
        public static byte[] VoiceImage(uint version)
        {
            byte[] image = new byte[0x420];
            BitConverter.GetBytes(version).CopyTo(image, 0x414);
            return image;
        }

        /// <summary>
        /// One run of the log: 32 bytes of metadata (checksum over the first 30), then 16 bytes a
        /// point (utc, latitude, longitude in millionths, elevation in hundredths).
        /// </summary>
        public static void WriteRun(BinaryWriter w, int startUtc, int points, bool badChecksum = false)
        {
            long start = w.BaseStream.Position;
            var meta = new MemoryStream();
            var m = new BinaryWriter(meta);
            m.Write(5.25f); m.Write(1800); m.Write(startUtc); m.Write(321.5f);
            m.Write(0xffffffffu); m.Write(0xffffffffu);
            m.Write((uint)(start + 32 + 16 * points)); m.Write((ushort)60);
            ushort sum = 0;
            foreach (byte b in meta.ToArray())
            {
                sum += b;
            }
            m.Write((ushort)(badChecksum ? sum + 1 : sum));
            w.Write(meta.ToArray());
            for (int i = 0; i < points; i++)
            {
                w.Write((uint)(startUtc + i)); w.Write(35123456 + i); w.Write(139654321); w.Write((ushort)12345); w.Write((ushort)0);
            }
        }

        public static int Points(string gpx)
        {
            var doc = new System.Xml.XmlDocument();
            doc.Load(gpx);
            return doc.GetElementsByTagName("trkpt").Count;
        }

        public static string GpxName(int startUtc)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(startUtc).ToString("yyyyMMddHHmmss") + ".gpx";
        }
    }

    /// <summary>
    /// Drives the program's windows: dialogs are answered while an action runs.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Runs action; each modal window it opens is handed once to handle while it is shown.
        /// </summary>
        public static void Modal(Action action, Action<Form> handle)
        {
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && handled.Add(f))
                    {   // outside the tick, so that a window it opens is handled too
                        f.BeginInvoke(new Action(() => handle(f)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs action, answers each message box it opens, and returns them as "title|text".
        /// </summary>
        public static List<string> Boxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var boxes = new List<string>();
            Modal(action, f =>
            {
                boxes.Add(f.Text + "|" + BoxText(f));
                f.DialogResult = answer;
            });
            return boxes;
        }

        public static string BoxText(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field == null ? null : field.GetValue(box) as string;
        }

        public static mainForm ShowMain()
        {
            var form = new mainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                ToolStripItem found = item.Name == name ? item : Item(item.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static void Click(Form form, string menuItem)
        {
            Item(form.MainMenuStrip.Items, menuItem).PerformClick();
        }
    }
}
