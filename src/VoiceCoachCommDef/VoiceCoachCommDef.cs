/*
 * Describes G06 series settings blocks and run records as marshalable structs. The two settings
 * structs keep each value as a 4-byte ASCII hex field, for example "00B4" for 180. Properties
 * parse these fields with int.Parse in hex style and write them back with the X4 format, and a
 * value needing more than four hex digits leaves the field as it was. Group0 routes this through
 * shared HexValue and HexField helpers, while Group1 repeats the same parse and format steps in
 * each accessor, packs feedback flags as bits and keeps alarm values as total seconds. The record
 * structs hold binary run metadata and GPS points, scale raw integers on read and turn start times
 * into text from an epoch offset.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace VoiceCoachCommDef
{
    // G06
    // 設定情報 基本機能・ボイス・メトロノーム設定
    public struct DevInfoG06SeriesSettingParametersGroup0
    {
        /// <summary>
        /// Same layout rules as Group1: 2 reserved bytes, then three 4-byte ASCII hex fields,
        /// 14 bytes in all.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        byte[] reserve_offset0;

        /// <summary>
        /// Bits: 0 auto pause, 1 speed monitor, 2 pace alarm, 3 continuous metronome.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] function;

        /// <summary>
        /// Lap announcement: 0 off, 1 every 0.5 (km or mi), 2 every 1.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] feedback;

        /// <summary>
        /// Metronome frequency per minute.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] metronome;

        // 16進文字列を数値に（解釈できない場合は 0）
        static int HexValue(byte[] field)
        {
            // Any failure to parse is swallowed and yields 0, including a field that is still null
            // in a default struct, because Encoding.GetString throws on null. Example: "00B4"
            // gives 180.
            int pParam1 = 0;
            try
            {
                pParam1 = int.Parse(Encoding.ASCII.GetString(field), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
            }
            return pParam1;
        }

        // 数値を４文字の16進文字列に（４文字を越える場合は元のまま）
        static byte[] HexField(int value, byte[] field)
        {
            // X4 pads to at least four upper-case hex digits. Values above 0xFFFF are wider than
            // four characters, and so is any negative value, which formats as eight digits such as
            // "FFFFFFFF". In both cases the old field is returned.
            string str = string.Format("{0,0:X4}", value);
            if (str.Length > 4)
            {
                //文字数が４文字を越えている場合は処理を終える。
                return field;
            }
            // Every accepted value is stored as exactly four ASCII bytes, which matches the
            // SizeConst = 4 marshalled width of the field.
            return Encoding.ASCII.GetBytes(str);
        }

        void SetFunction(int mask, bool value)
        {
            // This is a read-modify-write of the function mask. With "0001" stored,
            // SetFunction(0x0004, true) computes 1 | 4 = 5 and stores "0005". Clearing ANDs with
            // the inverted mask. Unparseable text counts as 0, so the result then starts from an
            // empty mask.
            function = HexField(value ? (HexValue(function) | mask) : (HexValue(function) & ~mask), function);
        }

        public bool AutoPause
        {
            // Each flag getter tests one bit of the parsed value. With "0005" stored, AutoPause
            // and Alarm read true and SpeedMonitor reads false.
            get { return (HexValue(function) & 0x0001) != 0; }
            set { SetFunction(0x0001, value); }
        }
        public bool SpeedMonitor
        {
            get { return (HexValue(function) & 0x0002) != 0; }
            set { SetFunction(0x0002, value); }
        }
        public bool Alarm
        {
            get { return (HexValue(function) & 0x0004) != 0; }
            set { SetFunction(0x0004, value); }
        }
        public bool MetroIdx
        {
            get { return (HexValue(function) & 0x0008) != 0; }
            set { SetFunction(0x0008, value); }
        }

        public int Feedback
        {
            // The parsed number is returned as is. The setter accepts any value from 0 to 0xFFFF
            // without a range check.
            get { return HexValue(feedback); }
            set { feedback = HexField(value, feedback); }
        }

        /// <summary>
        /// Decimal text over a hex-stored value, like Group1.Weight: "180" is stored as "00B4".
        /// </summary>
        public string Metronome
        {
            get { return HexValue(metronome).ToString(); }
            // int.Parse throws on null or non-numeric text before the field is touched, so the
            // caller gets the exception and metronome keeps its old bytes.
            set { metronome = HexField(int.Parse(value), metronome); }
        }
    }

    // G06
    // 4. 設定情報 A 機能設定
    public struct DevInfoG06SeriesSettingParametersGroup1
    {
        /// <summary>
        /// The marshalled layout is 2 reserved bytes followed by six 4-byte ASCII hex fields, 26
        /// bytes in all. The three fbItem fields are bit masks read through the flag properties
        /// below, weight is a plain number, and the two alarm fields hold totals in seconds.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        byte[] reserve_offset0;

        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] fbItem_dist;

        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] fbItem_pOff;

        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] fbItem_buttonT;

        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] weight;

        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] alarm_high;

        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        byte[] alarm_low;

        /// <summary>
        /// This private decoded view of fbItem_dist backs the Dist* flags. It reads 0 for
        /// unparseable or null text, and a write that needs more than four hex digits is dropped.
        /// </summary>
        int feedback_dist
        {
            get
            {
                int pParam1 = 0;
                try
                {
                    pParam1 = int.Parse(Encoding.ASCII.GetString(fbItem_dist), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {

                }
                return pParam1;
            }
            set
            {
                string str = string.Format("{0,0:X4}", value);
                if (str.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                fbItem_dist = Encoding.ASCII.GetBytes(str);
            }

        }
        /// <summary>
        /// This decoded view of fbItem_pOff backs the PowerOff* flags and has the same parse-to-0
        /// and drop-if-too-wide rules.
        /// </summary>
        int feedback_poff
        {
            get
            {
                int pParam1 = 0;
                try
                {
                    pParam1 = int.Parse(Encoding.ASCII.GetString(fbItem_pOff), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                }
                return pParam1;
            }

            set
            {
                string str = string.Format("{0,0:X4}", value);
                if (str.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                fbItem_pOff = Encoding.ASCII.GetBytes(str);
            }

        }
        /// <summary>
        /// This decoded view of fbItem_buttonT backs the Button* flags and has the same parse-to-0
        /// and drop-if-too-wide rules.
        /// </summary>
        int feedback_buttonT
        {
            get
            {
                int pParam1 = 0;
                try
                {
                    pParam1 = int.Parse(Encoding.ASCII.GetString(fbItem_buttonT), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                }
                return pParam1;
            }

            set
            {
                string str = string.Format("{0,0:X4}", value);
                if (str.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                fbItem_buttonT = Encoding.ASCII.GetBytes(str);
            }

        }

        public bool DistAccumulatedDist
        {
            // The getter masks one bit, and most flags also shift it down. Convert.ToBoolean then
            // yields true for any nonzero int.
            get { return Convert.ToBoolean((feedback_dist & FEEDBACK_ITEMS_MASK.distance)); }
            set
            {
                // Each set parses the whole field, changes one bit and re-encodes all four
                // characters. Setting ORs in the FEEDBACK_ITEMS_MASK value, and clearing ANDs with
                // the 16-bit literal written beside it. That literal also keeps the result within
                // four hex digits.
                if (value == true)
                    feedback_dist = (feedback_dist | FEEDBACK_ITEMS_MASK.distance);
                else
                    feedback_dist = (feedback_dist & 0xFFFE);
            }

        }
        public bool DistAccumulatedTime
        {
            get { return Convert.ToBoolean(((feedback_dist & FEEDBACK_ITEMS_MASK.time) >> FEEDBACK_ITEMS_SHIFT.time)); }
            set
            {
                if (value == true)
                    feedback_dist = (feedback_dist | FEEDBACK_ITEMS_MASK.time);
                else
                    feedback_dist = (feedback_dist & 0xFFFD);
            }

        }
        public bool DistLapTime
        {
            get { return Convert.ToBoolean(((feedback_dist & FEEDBACK_ITEMS_MASK.lap_time) >> FEEDBACK_ITEMS_SHIFT.lap_time)); }
            set
            {
                if (value == true)
                    feedback_dist = (feedback_dist | FEEDBACK_ITEMS_MASK.lap_time);
                else
                    feedback_dist = (feedback_dist & 0xFF7F);
            }

        }

        public bool DistPace
        {
            get { return Convert.ToBoolean(((feedback_dist & FEEDBACK_ITEMS_MASK.current_speed) >> FEEDBACK_ITEMS_SHIFT.current_speed)); }
            set
            {
                if (value == true)
                    feedback_dist = (feedback_dist | FEEDBACK_ITEMS_MASK.current_speed);
                else
                    feedback_dist = (feedback_dist & 0xFFFB);
            }

        }
        public bool DistCalories
        {
            get { return Convert.ToBoolean(((feedback_dist & FEEDBACK_ITEMS_MASK.calories) >> FEEDBACK_ITEMS_SHIFT.calories)); }
            set
            {
                if (value == true)
                    feedback_dist = (feedback_dist | FEEDBACK_ITEMS_MASK.calories);
                else
                    feedback_dist = (feedback_dist & 0xFFEF);
            }

        }
        public bool DistAverPace
        {
            get { return Convert.ToBoolean(((feedback_dist & FEEDBACK_ITEMS_MASK.average_speed) >> FEEDBACK_ITEMS_SHIFT.average_speed)); }
            set
            {
                if (value == true)
                    feedback_dist = (feedback_dist | FEEDBACK_ITEMS_MASK.average_speed);
                else
                    feedback_dist = (feedback_dist & 0xFFF7);
            }

        }
        ///////////poff
        public bool PowerOffAccumulatedDist
        {
            // The PowerOff* flags use the same read-modify-write scheme on feedback_poff, so each
            // set rewrites fbItem_pOff in full.
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.distance))); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.distance);
                else
                    feedback_poff = (feedback_poff & 0xFFFE);
            }

        }
        public bool PowerOffAccumulatedTime
        {
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.time) >> FEEDBACK_ITEMS_SHIFT.time)); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.time);
                else
                    feedback_poff = (feedback_poff & 0xFFFD);
            }

        }
        public bool PowerOffCalories
        {
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.calories) >> FEEDBACK_ITEMS_SHIFT.calories)); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.calories);
                else
                    feedback_poff = (feedback_poff & 0xFFEF);
            }

        }
        public bool PowerOffAverPace
        {
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.average_speed) >> FEEDBACK_ITEMS_SHIFT.average_speed)); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.average_speed);
                else
                    feedback_poff = (feedback_poff & 0xFFF7);
            }

        }
        public bool PowerOffMonthlyDist
        {
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.monthly_distance) >> 3)); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.monthly_distance);
                else
                    feedback_poff = (feedback_poff & 0xFEFF);
            }

        }
        public bool PowerOffMaxPace
        {
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.max_speed) >> FEEDBACK_ITEMS_SHIFT.max_speed)); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.max_speed);
                else
                    feedback_poff = (feedback_poff & 0xFBFF);
            }

        }
        public bool PowerOffMinPace
        {
            get { return Convert.ToBoolean(((feedback_poff & FEEDBACK_ITEMS_MASK.min_speed) >> FEEDBACK_ITEMS_SHIFT.min_speed)); }
            set
            {
                if (value == true)
                    feedback_poff = (feedback_poff | FEEDBACK_ITEMS_MASK.min_speed);
                else
                    feedback_poff = (feedback_poff & 0xFDFF);
            }

        }
        //////////////////////////

        public bool ButtonAccumulatedDist
        {
            // The Button* flags use the same scheme on feedback_buttonT, so each set rewrites
            // fbItem_buttonT in full.
            get { return Convert.ToBoolean(((feedback_buttonT & FEEDBACK_ITEMS_MASK.distance))); }
            set
            {
                if (value == true)
                    feedback_buttonT = (feedback_buttonT | FEEDBACK_ITEMS_MASK.distance);
                else
                    feedback_buttonT = (feedback_buttonT & 0xFFFE);
            }

        }
        public bool ButtonAccumulatedTime
        {
            get { return Convert.ToBoolean(((feedback_buttonT & FEEDBACK_ITEMS_MASK.time) >> FEEDBACK_ITEMS_SHIFT.time)); }
            set
            {
                if (value == true)
                    feedback_buttonT = (feedback_buttonT | FEEDBACK_ITEMS_MASK.time);
                else
                    feedback_buttonT = (feedback_buttonT & 0xFFFD);
            }
        }
        public bool ButtonPace
        {
            get { return Convert.ToBoolean(((feedback_buttonT & FEEDBACK_ITEMS_MASK.current_speed) >> FEEDBACK_ITEMS_SHIFT.current_speed)); }
            set
            {
                if (value == true)
                    feedback_buttonT = (feedback_buttonT | FEEDBACK_ITEMS_MASK.current_speed);
                else
                    feedback_buttonT = (feedback_buttonT & 0xFFFB);
            }

        }
        public bool ButtonCalories
        {
            get { return Convert.ToBoolean(((feedback_buttonT & FEEDBACK_ITEMS_MASK.calories) >> FEEDBACK_ITEMS_SHIFT.calories)); }
            set
            {
                if (value == true)
                    feedback_buttonT = (feedback_buttonT | FEEDBACK_ITEMS_MASK.calories);
                else
                    feedback_buttonT = (feedback_buttonT & 0xFFEF);
            }

        }
        public bool ButtonAverPace
        {
            get { return Convert.ToBoolean(((feedback_buttonT & FEEDBACK_ITEMS_MASK.average_speed) >> FEEDBACK_ITEMS_SHIFT.average_speed)); }
            set
            {
                if (value == true)
                    feedback_buttonT = (feedback_buttonT | FEEDBACK_ITEMS_MASK.average_speed);
                else
                    feedback_buttonT = (feedback_buttonT & 0xFFF7);
            }

        }

        /// <summary>
        /// alarm_low holds one total in seconds, and minutes are its integer quotient by 60. "0159"
        /// is 345 seconds, which reads as 5 here and as 45 in AlarmSlowSpeedSec.
        /// </summary>
        public int AlarmSlowSpeedMin
        {
            get
            {
                int pParamMin = 0;
                string bStr = Encoding.ASCII.GetString(alarm_low);
                try
                {

                    pParamMin = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) / 60;
                }
                catch
                {
                }
                return pParamMin;
            }

            set
            {
                string bStr = Encoding.ASCII.GetString(alarm_low);
                // Unlike the getter, this parse is not wrapped in try, so alarm_low must already
                // hold valid hex text or int.Parse throws. The stored seconds are kept: with 345
                // stored, setting 6 gives 6 * 60 + 45 = 405, which is stored as "0195".
                int pParamSec = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) % 60;
                int pParam1 = value * 60 + pParamSec;

                var targStr = string.Format("{0,0:X4}", pParam1);
                if (targStr.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                alarm_low = Encoding.ASCII.GetBytes(targStr);
            }

        }

        public int AlarmSlowSpeedSec
        {
            get
            {
                int pParamSec = 0;
                string bStr = Encoding.ASCII.GetString(alarm_low);
                try
                {
                    pParamSec = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) % 60;
                }
                catch
                {
                }
                return pParamSec;
            }
            set
            {
                string bStr = Encoding.ASCII.GetString(alarm_low);
                int pParamMin = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) / 60;
                // value is not limited to 0 to 59. With 5 minutes stored, setting 75 stores 375,
                // which reads back as 6 minutes and 15 seconds.
                int pParam1 = pParamMin * 60 + value;

                var targStr = string.Format("{0,0:X4}", pParam1);
                if (targStr.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                alarm_low = Encoding.ASCII.GetBytes(targStr);
            }
        }

        /// <summary>
        /// alarm_high uses the same seconds encoding and the same minute and second split as
        /// alarm_low.
        /// </summary>
        public int AlarmFastSpeedMin
        {
            get
            {
                int pParamMin = 0;
                string bStr = Encoding.ASCII.GetString(alarm_high);
                try
                {

                    pParamMin = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) / 60;
                }
                catch
                {
                }
                return pParamMin;
            }

            set
            {
                string bStr = Encoding.ASCII.GetString(alarm_high);
                // The parse is unguarded as in the slow-alarm setters, and the stored seconds are
                // carried over into the new total.
                int pParamSec = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) % 60;
                int pParam1 = value * 60 + pParamSec;
                var targStr = string.Format("{0,0:X4}", pParam1);
                if (targStr.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                alarm_high = Encoding.ASCII.GetBytes(targStr);
            }

        }

        public int AlarmFastSpeedSec
        {
            get
            {
                int pParamSec = 0;
                string bStr = Encoding.ASCII.GetString(alarm_high);
                try
                {
                    pParamSec = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) % 60;
                }
                catch
                {
                }
                return pParamSec;
            }
            set
            {
                string bStr = Encoding.ASCII.GetString(alarm_high);
                // The whole minutes already stored are kept and value is added as seconds, so a
                // value of 60 or more also moves the minute reading.
                int pParamMin = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber) / 60;
                int pParam1 = pParamMin * 60 + value;
                var targStr = string.Format("{0,0:X4}", pParam1);
                if (targStr.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                alarm_high = Encoding.ASCII.GetBytes(targStr);
            }

        }

        /// <summary>
        /// This is decimal text over a hex field. "00B4" reads as "180", and unparseable text reads
        /// as "0".
        /// </summary>
        public string Weight
        {
            get
            {
                int pParam = 0;
                string bStr = Encoding.ASCII.GetString(weight);
                try
                {
                    pParam = int.Parse(bStr, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                }
                return pParam.ToString();

            }

            set
            {
                // int.Parse throws on non-numeric text before any change is made. A number above
                // 65535 or below 0 formats wider than four digits and is ignored.
                var str = string.Format("{0,0:X4}", int.Parse(value));
                if (str.Length > 4)
                {
                    //文字数が４文字を越えている場合は処理を終える。
                    return;
                }
                weight = Encoding.ASCII.GetBytes(str);
            }

        }
    }



    // RUN情報
    // (本数分WORD)
    struct G06SeriesRecordInfoMetadata
    {
        /// <summary>
        /// This binary record is 32 bytes in default sequential layout. It holds four 4-byte
        /// values, two reserved words and the next-track offset, then two ushorts with checkSum
        /// last.
        /// </summary>
        float run_dist;
        int run_time;
        int run_startUtc;
        float run_calories;
        uint reserve;
        uint reserve1;

        public uint next_track_offset;

        ushort weight;　　　//体重値
        ushort checkSum;

        public string UtcTime
        {
            get
            {
                // The start time is run_startUtc seconds added to VoiceCoachCommFunc.UnixEpoch.
                // The "s" pattern gives yyyy-MM-ddTHH:mm:ss, and a literal Z is appended.
                return (VoiceCoach.VoiceCoachCommFunc.UnixEpoch.AddSeconds(run_startUtc).ToString("s")) + "Z";
            }
        }

        public string UtcTimeStr
        {
            get
            {
                // This is the same instant as UtcTime, with year, month, day, hour, minute and
                // second packed into 14 digits and no separators.
                return VoiceCoach.VoiceCoachCommFunc.UnixEpoch.AddSeconds(run_startUtc).ToString("yyyyMMddHHmmss");
            }
        }

        public float Distance
        {
            get { return run_dist; }
        }

        public float Calories
        {
            get
            {
                return run_calories;
            }
        }

        public float Weight
        {
            get
            {
                // The raw ushort widens to float unchanged, with no scaling applied.
                return weight;
            }
        }


        public bool isValid(byte[] buf, int len)
        {
            byte i;
            ushort pParam1 = 0;

            // A record passes only if both reserved words read 0xFFFFFFFF. Any other value rejects
            // it before the checksum is computed.
            if (reserve != 0xffffffff || reserve1 != 0xffffffff)
            {
                return false;
            }

            // The last two bytes are left out of the sum because in this layout they are checkSum
            // itself. When buf holds one 32-byte record, bytes 0 to 29 are summed.
            len -= 2;

            for (i = 0; i < len; i++)
            {
                // The running sum is a ushort, so it wraps modulo 65536, the same width as the
                // stored checkSum.
                pParam1 += buf[i];
            }

            return (pParam1 == checkSum);
        }

    }



    // GPS情報
    // 先にRUN情報内のオフセットが先にきて、
    // subデータとしてGPS情報が入る
    // (本数分WORD)
    struct G06SeriesRecordInfo
    {
        /// <summary>
        /// This GPS point is 16 bytes: UTC seconds, latitude and longitude as scaled integers, an
        /// elevation, and a tag that no property exposes.
        /// </summary>
        uint utc;
        int latitude;
        int longtitude;
        ushort elev;
        ushort tag;

        public double Latitude
        {
            // The raw value is in millionths, so 35123456 reads as 35.123456. The divisor is a
            // double, so no integer truncation occurs. Longtitude is scaled the same way.
            get { return latitude / 1000000.0; }
        }
        public double Longtitude
        {
            get { return longtitude / 1000000.0; }
        }
        public float Elev
        {
            // The raw value is in hundredths, so 1234 gives 12.34. Because the raw value is a
            // ushort, the result ranges from 0 to 655.35.
            get { return elev / 100.0f; }
        }

        public string UtcTime
        {
            get
            {
                // This uses the same epoch-plus-seconds formatting as the run metadata's UtcTime,
                // applied to the point's own utc field.
                return (VoiceCoach.VoiceCoachCommFunc.UnixEpoch.AddSeconds(utc).ToString("s")) + "Z";
            }
        }
    }
}
