/*
 * Checks the language-dependent texts and images from VoiceCoachContent and the working folders it
 * creates. Also checks the marshalled G06 setting groups, which keep each value as four ASCII hex
 * digits after a two-character prefix. The group tests marshal a string into a structure, read and
 * set its properties, and marshal it back to text. Program.Config.Lang is shared static state, so
 * Dispose resets it to Japanese after each test.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using VoiceCoachCommDef;
using Xunit;

namespace VoiceCoach.Tests
{
    public class ContentTests : IDisposable
    {
        public void Dispose()
        {
            Program.Config.Lang = Lang.Lang_JP;
        }

        [Fact]
        public void TagContent_FollowsTheLanguageAndKnowsNoOtherKey()
        {
            Assert.Equal("ボイスコーチに接続しました。(COM{0})", VoiceCoachContent.TagTextContent("Connected_to_Voice_Coach"));
            Assert.NotNull(VoiceCoachContent.TagImageContent("connected"));
            Program.Config.Lang = Lang.Lang_EN;
            Assert.Equal("Connected to Voice Coach.(COM{0})", VoiceCoachContent.TagTextContent("Connected_to_Voice_Coach"));
            Assert.NotNull(VoiceCoachContent.TagImageContent("disconnected"));

            // Unknown and null keys give the fixed text Undefined Tag, and an unknown image key
            // gives null.
            Assert.Equal("Undefined Tag", VoiceCoachContent.TagTextContent("lblNoSuchLabel"));
            Assert.Equal("Undefined Tag", VoiceCoachContent.TagTextContent(null));
            Assert.Null(VoiceCoachContent.TagImageContent("unknown"));
        }

        [Fact]
        public void WorkingFolders_AreMadeWithTheDownloadAgentInThem()
        {
            // Reading the path properties is enough for the folders to exist. The file at
            // DldaFilePath must hold the same bytes as the DlDa resource.
            Assert.EndsWith(Path.Combine("VoiceCoach_WorkSpace", "Log", "Common"), VoiceCoachContent.Path4Data);
            Assert.True(Directory.Exists(VoiceCoachContent.Path4Data));
            Assert.True(Directory.Exists(VoiceCoachContent.Path4Fw));
            Assert.Equal(Properties.Resources.DlDa, File.ReadAllBytes(VoiceCoachContent.DldaFilePath));
        }

        /// <summary>
        /// Only ascii.Length bytes are allocated, so the string must be at least as long as the
        /// marshalled size of T.
        /// </summary>
        static T FromText<T>(string ascii)
        {
            IntPtr ptr = Marshal.AllocHGlobal(ascii.Length);
            try
            {
                Marshal.Copy(Encoding.ASCII.GetBytes(ascii), 0, ptr, ascii.Length);
                return (T)Marshal.PtrToStructure(ptr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// The inverse of FromText: it copies exactly the marshalled size of T out of unmanaged
        /// memory and reads those bytes as ASCII.
        /// </summary>
        static string ToText<T>(T value)
        {
            int size = Marshal.SizeOf(typeof(T));
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(value, ptr, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(ptr, bytes, 0, size);
                return Encoding.ASCII.GetString(bytes);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        [Fact]
        public void Group1_KeepsItsValuesAsFourHexDigits()
        {
            // dist: distance + lap time; poff: monthly distance; weight 300; fast 5:00; slow 6:15
            var group = FromText<DevInfoG06SeriesSettingParametersGroup1>("00" + "0081" + "0100" + "0000" + "012C" + "012C" + "0177");

            // 012C is 300. As seconds, 012C is 5:00 and 0177, which is 375, is 6:15.
            Assert.Equal("300", group.Weight);
            Assert.True(group.DistAccumulatedDist && group.DistLapTime && group.PowerOffMonthlyDist);
            Assert.False(group.DistAccumulatedTime || group.PowerOffMaxPace || group.ButtonPace);
            Assert.Equal(new[] { 5, 0, 6, 15 }, new[] { group.AlarmFastSpeedMin, group.AlarmFastSpeedSec, group.AlarmSlowSpeedMin, group.AlarmSlowSpeedSec });

            // Clearing this flag turns 0081 into 0080, so it is bit 0, and lap time is bit 7.
            // ButtonCalories sets 0010 in the button field.
            group.DistAccumulatedDist = false;
            group.ButtonCalories = true;
            // Slow 6 minutes plus 75 seconds is 435 = 0x1B3, which reads back as 7:15. Fast minute
            // 4 gives 240 = 0xF0.
            group.AlarmSlowSpeedSec = 75;
            group.AlarmFastSpeedMin = 4;
            // 70000 does not fit four hex digits, and the expected text still holds 012C, so the
            // stored weight stays 300.
            group.Weight = "70000";
            Assert.Equal(new[] { 7, 15 }, new[] { group.AlarmSlowSpeedMin, group.AlarmSlowSpeedSec });
            Assert.Equal("00" + "0080" + "0100" + "0010" + "012C" + "00F0" + "01B3", ToText(group));
        }

        [Fact]
        public void Group0_KeepsItsValuesAsFourHexDigits()
        {
            var group = FromText<DevInfoG06SeriesSettingParametersGroup0>("00" + "0005" + "0001" + "00B4");

            Assert.True(group.AutoPause && group.Alarm);
            Assert.False(group.SpeedMonitor || group.MetroIdx);
            Assert.Equal(1, group.Feedback);
            Assert.Equal("180", group.Metronome);

            // Clearing AutoPause and setting MetroIdx turns 0005 into 000C, so AutoPause is bit 0,
            // Alarm is bit 2 and MetroIdx is bit 3.
            group.AutoPause = false;
            group.MetroIdx = true;
            group.Feedback = 2;
            // As in group 1, the value that does not fit leaves 00B4, which is 180.
            group.Metronome = "70000";
            Assert.Equal("00" + "000C" + "0002" + "00B4", ToText(group));

            // A group made with new, with no marshalled text behind it, reads its metronome as
            // "0".
            Assert.Equal("0", new DevInfoG06SeriesSettingParametersGroup0().Metronome);
        }
    }
}
