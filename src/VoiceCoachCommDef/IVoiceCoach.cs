/*
 * Defines the managed mirror of data exchanged with the device through interop: size constants,
 * nested marshalled structs, status codes and bit flags. AckInfo is the root record for one device
 * reply. It nests device info, log status and acknowledgement data, which holds an NMEA sentence
 * union, followed by a raw read buffer. DevParam pairs that record with comId. Declaration order
 * and the ByValTStr sizes fix the unmanaged layout the marshaller builds, so member order matters
 * throughout.
 */
using System;
using System.Runtime.InteropServices;

namespace VoiceCoachCommDef
{
    // データを読み書きするサイズの定義
    enum PktSize
    {
        /// <summary>
        /// Top-level enums without an access modifier are internal to this assembly, and their
        /// values need a cast: (int)PktSize.G06MA_PACKAGE_SIZE gives 128.
        /// </summary>
        G06MA_PACKAGE_SIZE = 128,
    }

    enum DevSeriesSize
    {
        SERIES_SIZE_G06 = 16,
    }

    enum LogSize
    {
        RECORD_SIZE_G06_SERIES = 16,
    }

    // 機器から受け取るデータの構成サイズ
    static class AckStructConstants
    {
        /// <summary>
        /// These are const ints rather than enum members so they can go straight into MarshalAs
        /// SizeConst, which needs a compile-time constant. BASE_DATA_SIZE fixes every 128-character
        /// version and name string below.
        /// </summary>
        public const int BASE_DATA_SIZE = 128;
        /// <summary>
        /// Read buffer of 2048 characters (1024 * 2), the SizeConst of AckInfo.readData.
        /// </summary>
        public const int MTK_READ_DATA_SIZE = 1024 * 2;
        /// <summary>
        /// Sets the length of GSAInfo.prnNumber, so that buffer holds 24 characters.
        /// </summary>
        public const int MAX_SATELLITE_NUM = 24;
        /// <summary>
        /// Equals the number of GSVSatelliteInfo fields in GSVInfo, satelliteInfo through
        /// satelliteInfo4.
        /// </summary>
        public const int SATELLITE_NUM = 4;
    }

    /// <summary>
    /// The layout is sequential, so devInfo, logStatus and ackStatus appear inline in declaration
    /// order, followed by the 2048-character readData buffer.
    /// </summary>
    public struct AckInfo
    {
        public DeviceInfo     devInfo;    // 機器情報
        public LogStatus      logStatus;  // ログ情報
        public AckStatus      ackStatus;  // 機器から受け取ったデータ
        unsafe IntPtr*        dwLogFp;    // ログファイルポインタ

        /// <summary>
        /// ByValTStr makes readData an inline fixed-length character array instead of a pointer, so
        /// its size is set by SizeConst, not by the string's managed length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.MTK_READ_DATA_SIZE)]
        public string readData;           // 受け取ったデータ格納場所
    }

    public struct AckStatus
    {
        /// <summary>
        /// Private fields still take part in the sequential layout and are marshalled, so removing
        /// or reordering them shifts every later field of the enclosing structs.
        /// </summary>
        AckBaseStatus _base;
        AckExtraStatus extra;             // 余剰データ
    }

    public struct AckBaseStatus
    {
        uint connect;
    }

    public struct AckExtraStatus
    {
        /// <summary>
        /// Holds the MTK, TSI and NMEA blocks one after another rather than overlaid, so its size
        /// is the sum of all three.
        /// </summary>
        MTKAckStatus mtk;
        TSIAckStatus tsi;
        NmeaInfo nmea;
    }

    public struct MTKAckStatus
    {
        uint regMethod;
        uint spi;
        uint flashId;
        MTKCmdAck cmdAck;
        MTKNmeaStatus nmeaStatus;
        /// <summary>
        /// Four inline 128-character strings follow nmeaStatus, and their order sets their offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string releaseStr;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string buildId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string internal1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string internal2;
    }

    public struct MTKCmdAck
    {
        int logApi;
        int cmd;
        int status;
    }

    public struct MTKNmeaStatus
    {
        int gllNum;
        int rmcNum;
        int vtgNum;
        int ggaNum;
        int gsaNum;
        int gsvNum;
        int zdaNum;
        int mchnNum;
        int glonassNum;
    }

    public struct TSIAckStatus
    {
        uint optionId;
        TSICmdAck cmdAck;
    }

    public struct TSICmdAck
    {
        int cmd;
        int status;
    }

    public struct NmeaInfo
    {
        int id;
        NmeaTypeInfo type;
    }

    /// <summary>
    /// All six sentence views start at offset 0, so this struct is as large as its biggest member
    /// and writing one view overwrites the others. Only one view holds meaningful data at a time.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct NmeaTypeInfo
    {
        [FieldOffset(0)]
        GLLInfo gll;
        [FieldOffset(0)]
        RMCInfo rmc;
        [FieldOffset(0)]
        GSVInfo gsv;
        [FieldOffset(0)]
        GSAInfo gsa;
        [FieldOffset(0)]
        VTGInfo vtg;
        [FieldOffset(0)]
        GGAInfo gga;
    }

    /// <summary>
    /// The four char fields come before utc; their count and order decide where utc and the two
    /// doubles start.
    /// </summary>
    public struct GLLInfo
    {
        char dataStatus;
        char mode;
        char reserve1;
        char reserve2;
        uint utc;
        double latitude;
        double longitude;
    }

    public struct RMCInfo
    {
        char dataStatus;
        char magneticVariationUnit;
        char mode;
        char reserve1;
        char reserve2;
        uint utc;
        uint date;
        float speed;
        float trackAngle;
        float magneticVariation;
        double latitude;
        double longitude;
    }

    public struct GSVInfo
    {
        uint totalSentence;
        uint nowSentence;
        uint totalSatellite;
        /// <summary>
        /// The four satellite entries are separate fields rather than an array, so they sit inline
        /// without needing a fixed buffer.
        /// </summary>
        GSVSatelliteInfo satelliteInfo;
        GSVSatelliteInfo satelliteInfo2;
        GSVSatelliteInfo satelliteInfo3;
        GSVSatelliteInfo satelliteInfo4;
    }

    public struct GSVSatelliteInfo
    {
        uint prnNumber;
        int elevation;
        uint azimuth;
        int snr;
    }

    public struct GSAInfo
    {
        char fixAction;
        char reserve1;
        char reserve2;
        char reserve3;
        uint fixStatus;
        uint numOfSatellite;
        /// <summary>
        /// The fixed keyword needs an unsafe context.
        /// </summary>
        unsafe fixed char prnNumber[AckStructConstants.MAX_SATELLITE_NUM];
        /// <summary>
        /// pdop comes right after the prnNumber buffer, so changing MAX_SATELLITE_NUM moves pdop,
        /// hdop and vdop.
        /// </summary>
        float pdop;
        float hdop;
        float vdop;
    }

    public struct VTGInfo
    {
        char trueCourseUnit;
        char magneticCourseUnit;
        char speedKnotsUnit;
        char speedKilometersUnit;
        char mode;
        char reserve1;
        char reserve2;
        char reserve3;
        float trueCourse;
        float magneticCourse;
        float speedKnots;
        float speedKilometers;
    }

    public struct GGAInfo
    {
        char altitudeUnit;
        char heightOfGeoidUnit;
        char reserve1;
        char reserve2;
        uint utc;
        uint fixQuality;
        uint numOfSatellites;
        uint dgpsId;
        float horizontalDilution;
        float altitude;
        float heightOfGeoid;
        float updateInterval;
        double latitude;
        double longitude;
    }

    public struct DeviceInfo
    {
        /// <summary>
        /// BaseDevInfo comes first and ExtraDevInfo second, and both are public so callers can fill
        /// them in.
        /// </summary>
        public BaseDevInfo _base;
        public ExtraDevInfo extra;
    }

    public struct BaseDevInfo
    {
        /// <summary>
        /// Each string is an inline 128-character buffer, so BaseDevInfo is three such buffers back
        /// to back.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string devSeries;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string btVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string fwVer;
    }

    /// <summary>
    /// Per-series payload. There is only one member for now, at offset 0. It is sequential, not an
    /// explicit overlay: Mono hands an explicit-layout struct passed by ref (WriteDevSetting) to
    /// native code as its managed memory, without marshalling its strings and arrays.
    /// </summary>
    public struct ExtraDevInfo
    {
        public DevInfoG06Series g06Series;
    }

    public struct DevInfoG06Series
    {
        /// <summary>
        /// uctZone comes before the three 128-character strings, and setting00 and setting01 follow
        /// them inline.
        /// </summary>
        public int uctZone;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string cNameVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string cVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string waveVer;
        public DevInfoG06SeriesSettingParametersGroup0 setting00;
        public DevInfoG06SeriesSettingParametersGroup1 setting01;
    }

    public struct LogStatus
    {
        uint curAddr;
        uint curSection;
        uint curReadAddr;
        uint recordCount;
        uint sec;
        uint dis;
        uint spe;
        uint fmtReg;
        /// <summary>
        /// A bool field in a marshalled struct defaults to a 4-byte Win32 BOOL, not 1 byte, and
        /// that affects the size of this struct.
        /// </summary>
        bool overWrite;
    }

    // 全てのエントリを保持する構造体
    public struct DevParam
    {
        public int comId;
        /// <summary>
        /// AckInfo is embedded by value, so copying a DevParam copies the whole nested reply
        /// structure.
        /// </summary>
        public AckInfo ackInfo;
    }

    // 追加設定情報構造体
    public struct ExtraSettingInfo
    {
        ExtraSettingDevInfo dev;
        /// <summary>
        /// Here minSn and maxSn are ints, whereas ExtraSettingSNG06MA stores fields with the same
        /// names as 128-character strings. The two sets are separate storage.
        /// </summary>
        int minSn;
        int maxSn;
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct ExtraSettingDevInfo
    {
        /// <summary>
        /// Any further member placed at offset 0 would share g06ma's storage, and the struct's size
        /// would become that of its largest member.
        /// </summary>
        [FieldOffset(0)]
        ExtraSettingG06MA g06ma;
    }

    public struct ExtraSettingG06MA
    {
        ExtraSettingCheckG06MA check;
        ExtraSettingSNG06MA sn;
    }

    public struct ExtraSettingCheckG06MA
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string bootVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string apVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string waveVer;
    }

    public struct ExtraSettingSNG06MA
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string minSn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string maxSn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string mode1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string mode2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string mode3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AckStructConstants.BASE_DATA_SIZE)]
        public string mode4;
    }

    enum SectorNum
    {
        MAX_SECTOR_NUM_G06_SERIES = 9,
    }

    enum RamAddr
    {
        G06_SERIES_RAM_ADDR = 0x20000000,
        G06_SERIES_AP_ADDR = 0x08001000,
        /// <summary>
        /// The arithmetic 0x7F4000 + G06_LOG_LEN 0x6000 = 0x7FA000 ends below G06_SERIES_NUM_ADDR,
        /// 0x7FB000.
        /// </summary>
        G06_LOG_ADDR = 0x7F4000,
        /// <summary>
        /// The arithmetic 0x400000 + G06MA_LOG_LEN 0x400000 = 0x800000, which equals
        /// G06_SERIES_FLASH_LEN.
        /// </summary>
        G06MA_LOG_ADDR = 0x400000,
        G06MA_SERIES_NUM_ADDR = 0x3FB000,
        G06_SERIES_NUM_ADDR = 0x7FB000,
    }

    enum RamSize
    {
        MCU_BLOCK_SIZE = 256,
        /// <summary>
        /// 256 * 256 = 65536, which is 256 blocks of MCU_BLOCK_SIZE.
        /// </summary>
        AP_BLOCK_SIZE = 256 * 256,
        /// <summary>
        /// 8 * 1024 * 1024 = 8388608, or 0x800000.
        /// </summary>
        G06_SERIES_FLASH_LEN = 8 * 1024 * 1024,
        G06_LOG_LEN = 24 * 1024,
        /// <summary>
        /// An enum member can refer to an earlier member directly: 8388608 / 2 = 4194304, or
        /// 0x400000.
        /// </summary>
        G06MA_LOG_LEN = G06_SERIES_FLASH_LEN / 2,
    }

    enum Message
    {
        /// <summary>
        /// Codes are grouped in blocks starting at multiples of 0x10. Within a block, members
        /// without an explicit value count up by one: ConnectComPort_CREATE_COMPORT_FAIL is 0x11
        /// and ConnectComPort_PURGE_COMPORT_FAIL is 0x16.
        /// </summary>
        API_FAIL = 0,
        API_SUCCESS = 1,

        ConnectComPort_ERROR = 0x10,
        ConnectComPort_CREATE_COMPORT_FAIL,
        ConnectComPort_GET_COMPORT_STATE_FAIL,
        ConnectComPort_SET_COMPORT_STATE_FAIL,
        ConnectComPort_OPEN_KEY_FAIL,
        ConnectComPort_SETUP_COMPORT_FAIL,
        ConnectComPort_PURGE_COMPORT_FAIL,

        FILE_NOT_EXIST = 0x20,
        SEND_PACKAGE_TIME_OUT,
        PACKAGE_CHECKSUM_ERROR,

        UpdateFlashData_OPEN_FILE_FAIL = 0x30,

        WriteChildFileToFlash_CHILD_FILE_CHECKSUM_ERROR = 0x40,

        ClearFlash_FAIL = 0x50,
        ClearFlashG05G07_START_ADDR_ERROR,
        ClearFlashG05G07_CLEAR_RANGE_ERROR,

        ConvertBinFile_FAIL = 0x60,
        ConvertBinFile_CREATE_CSV_FILE_FAIL,
        ConvertBinFile_CREATE_KML_FILE_FAIL,
        ConvertBinFile_CREATE_NMEA_FILE_FAIL,

        AllocateThreadParameter_MEMORY_NULL = 0x70,

        ConvertCourseFile_FAIL = 0x80,
        ConvertCourseFile_TIME_OUT,

        CheckNMEAAck_FAIL = 0x90,

        DFU_PACKAGE_FAIL = 0xA0,
        DFU_ACK_FORMAT_ERROR,
        DFU_ACK_CHECKSUM_ERROR,
        DFU_ACK_ACK_NUM_ERROR,

        /// <summary>
        /// This is the longest block, and it ends at EXTRA_TEST_WRITE_SN_ERROR = 0xB9, so it stays
        /// clear of 0xC0.
        /// </summary>
        EXTRA_TEST_FAIL = 0xB0,
        EXTRA_TEST_SN_ERROR,
        EXTRA_TEST_CHECK_BOOT_VER_ERROR,
        EXTRA_TEST_CHECK_AP_VER_ERROR,
        EXTRA_TEST_CHECK_COURSE_VER_ERROR,
        EXTRA_TEST_CHECK_COURSE_NAME_VER_ERROR,
        EXTRA_TEST_CHECK_WAVE_VER_ERROR,
        EXTRA_TEST_CHECK_BLE_VER_ERROR,
        EXTRA_TEST_CHECK_FLASH_ID_ERROR,
        EXTRA_TEST_WRITE_SN_ERROR,

        FINAL_TEST_FAIL = 0xC0,
        FINAL_TEST_RELEASE_VER_ERROR,
        FINAL_TEST_CUSTOMER_VER_ERROR,
        FINAL_TEST_PRODUCT_MODEL_ERROR,
        FINAL_TEST_NMEA_ERROR,
        FINAL_TEST_TTFF_ERROR,
        FINAL_TEST_SNR_ERROR,
        FINAL_TEST_SIGNAL_ERROR,
        FINAL_TEST_ACQ_ERROR,

        UPDATE_GPS_FAIL = 0xD0,
        UPDATE_GPS_DA_START_CMD_FAIL,
        UPDATE_GPS_DA_FAIL,

        /// <summary>
        /// The last block ends at UPDATE_GPS_DA_FAIL = 0xD2, well below this value.
        /// </summary>
        WINDOWS_ERROR = 0x1000,
    }

    enum UpdatePathOption
    {
        UPDATE_PATH_FW = 0,
        UPDATE_PATH_VOICE = 1
    }

    static class FEEDBACK_ITEMS_SHIFT
    {
        /// <summary>
        /// Each shift is the bit index of the matching FEEDBACK_ITEMS_MASK, so mask == 1 &lt;&lt;
        /// shift. For example, calories has shift 4 and mask 0x10. Bits 5 and 6 are unused.
        /// </summary>
        public const int distance = 0x00;
        public const int time = 0x01;
        public const int current_speed = 0x02;
        public const int average_speed = 0x03;
        public const int calories = 0x04;
        public const int lap_time = 0x07;
        public const int monthly_distance = 0x08;
        public const int min_speed = 0x09;
        public const int max_speed = 0x0A;
    }

    static class FEEDBACK_ITEMS_MASK
    {
        /// <summary>
        /// Masks combine with bitwise OR: distance | calories = 0x11. An item is set when (flags
        /// &amp; mask) != 0, which is the same test as ((flags &gt;&gt; shift) &amp; 1) == 1.
        /// </summary>
        public const int distance = 0x1;
        public const int time = 0x02;
        public const int current_speed = 0x04;
        public const int average_speed = 0x08;
        public const int calories = 0x10;
        public const int lap_time = 0x80;
        public const int monthly_distance = 0x100;
        public const int min_speed = 0x200;
        public const int max_speed = 0x400;
    };
    
    // 機種区分
    enum DevType
    {
        /// <summary>
        /// This is the only device type, and UploadFileConstants.NUM_OF_DEVICE_TYPE is 1 to match.
        /// </summary>
        DEVICE_TYPE_G06MA = 0x00,
    };

    enum DevBaudrate
    {
        /// <summary>
        /// Both members share 460800, so they compare equal, and converting the value back to a
        /// name may give either one.
        /// </summary>
        DEVICE_BAUDRATE_G06MA      = 460800,
        DEVICE_BAUDRATE_G06MA_BOOT = 460800
    };

    public enum DBT
    {
        /// <summary>
        /// The first five values equal the Windows WM_DEVICECHANGE event codes of the same names.
        /// Unlike the other enums here, DBT is public.
        /// </summary>
        DBT_DEVICEARRIVAL               = 0x8000,
        DBT_DEVICEQUERYREMOVE           = 0x8001,
        DBT_DEVICEQUERYREMOVEFAILED     = 0x8002,
        DBT_DEVICEREMOVEPENDING         = 0x8003,
        DBT_DEVICEREMOVECOMPLETE        = 0x8004,
        DBT_REPORT_PROGRESS             = 0xE000,
        DBT_REPORT_PROGRESS_STARTED     = 0xE001,
        DBT_REPORT_PROGRESS_FINISHED    = 0xE002,
        DBT_LANG_SW_EN                  = 0xF000,
        DBT_LANG_SW_JP                  = 0xF001
    };

    static class UploadFileConstants
    {
        public const int BOOT_PATTERN_SIZE = 4;
        public const int WRITE_COMMAND_SIZE = 9;
        public const int DLDA_OFFSET = 1040;
        public const int NUM_OF_MAX_DEVICE = 64;
        public const int HEADER_TABLE_SIZE = 1024;
        public const int MAX_PACKAGE_RESEND_TIME = 1;
        public const int MAX_READ_NULL_COUNT = 200;
        public const int BITS_OF_BYTE = 8;
        public const int NUM_OF_DEVICE_TYPE = 1;
    };

}
