/* Stand-in for the device maker's VoiceCoachComm.dll and the device behind its COM port: not the
 * real library. It keeps one device's state in the folder named by VOICECOACH_DEVICE (no such
 * variable or folder: no device plugged in) and exports only the calls VoiceCoachCommWrap makes.
 *   id.txt        line 1 serial number, line 2 boot loader version
 *   Fw.bin        firmware image, version = 8 ASCII bytes 16 bytes before its end
 *   Voice.bin     voice data, version = the 4-byte little-endian number at 0x414
 *   settings.bin  setting00 and setting01 as written by WriteDevSetting
 *   log.bin       the run log, in the format VoiceCoach's ConvertBinFile2GPX reads
 * Built with: make -C stubs/VoiceCoachComm (libVoiceCoachComm.so, found through LD_LIBRARY_PATH). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* VoiceCoachCommDef.Message */
enum {
    API_FAIL = 0,
    API_SUCCESS = 1,
    ConnectComPort_CREATE_COMPORT_FAIL = 0x11,
    FILE_NOT_EXIST = 0x20,
    UpdateFlashData_OPEN_FILE_FAIL = 0x30,
    ClearFlashG05G07_START_ADDR_ERROR = 0x51,
    ClearFlashG05G07_CLEAR_RANGE_ERROR = 0x52,
};

#define DEVICE_PORT 3
#define FLASH_LEN (8 * 1024 * 1024)
#define LOG_ADDR 0x400000
#define LOG_LEN (FLASH_LEN / 2)
#define PORT_MAGIC 0x56434F4D

/* C# layouts: ByValTStr strings are char[128], the setting groups are their ASCII hex byte fields. */
typedef struct {
    char reserve_offset0[2], function[4], feedback[4], metronome[4];
} Group0;
typedef struct {
    char reserve_offset0[2], fbItem_dist[4], fbItem_pOff[4], fbItem_buttonT[4], weight[4], alarm_high[4], alarm_low[4];
} Group1;
typedef struct {
    int uctZone;
    char cNameVer[128], cVer[128], waveVer[128];
    Group0 setting00;
    Group1 setting01;
} DevInfoG06Series;
typedef union {
    DevInfoG06Series g06Series;
} ExtraDevInfo;
typedef struct {
    char devSeries[128], btVer[128], fwVer[128];
} BaseDevInfo;
typedef struct {
    BaseDevInfo _base;
    ExtraDevInfo extra;
    /* AckInfo's logStatus, ackStatus, dwLogFp and readData follow; the stand-in leaves them alone. */
} AckInfo;

typedef struct {
    int magic;
    int dlda;
} Port;

typedef void (*ProgressCallback)(int value);
static ProgressCallback progress;

static void report(int value)
{
    if (progress)
        progress(value);
}

/* The device folder, or NULL when no device is plugged in. */
static const char *device_dir(void)
{
    struct stat st;
    const char *dir = getenv("VOICECOACH_DEVICE");
    return dir && stat(dir, &st) == 0 && S_ISDIR(st.st_mode) ? dir : NULL;
}

static void device_file(char *path, const char *name)
{
    snprintf(path, 4096, "%s/%s", device_dir(), name);
}

/* The program passes Windows paths; backslashes become slashes. */
static void host_path(char *path, const char *name)
{
    snprintf(path, 4096, "%s", name);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
}

static int live(const Port *port)
{
    return port && port->magic == PORT_MAGIC && device_dir();
}

static long file_size(const char *path)
{
    struct stat st;
    return stat(path, &st) == 0 ? (long)st.st_size : -1;
}

/* Copies src to dst, reporting 0 to 100; an absent src gives an empty dst when empty_ok. */
static int copy_file(const char *src, const char *dst, int empty_ok)
{
    FILE *in = fopen(src, "rb");
    if (!in && !empty_ok)
        return 0;
    FILE *out = fopen(dst, "wb");
    if (!out) {
        if (in)
            fclose(in);
        return 0;
    }
    char buf[4096];
    size_t n;
    long done = 0, size = in ? file_size(src) : 0;
    report(0);
    while (in && (n = fread(buf, 1, sizeof buf, in)) > 0) {
        fwrite(buf, 1, n, out);
        done += n;
        if (done < size)
            report((int)(done * 100 / size));
    }
    report(100);
    if (in)
        fclose(in);
    return fclose(out) == 0;
}

static void read_at(const char *path, long offset, void *buf, size_t len)
{
    FILE *f = fopen(path, "rb");
    if (f) {
        if (offset >= 0 && fseek(f, offset, SEEK_SET) == 0)
            fread(buf, 1, len, f);
        fclose(f);
    }
}

void _RegisterCallback(ProgressCallback callback)
{
    progress = callback;
}

void _UnregisterCallback(void)
{
    progress = NULL;
}

int _ComportWrapEnumComList(unsigned short *comList, unsigned short *comNum)
{
    *comNum = 0;
    if (device_dir())
        comList[(*comNum)++] = DEVICE_PORT;
    return API_SUCCESS;
}

int _ComportWrapConnect(int comPortId, int baudRate, int flowControlOn, void **comPort)
{
    if (comPortId != DEVICE_PORT || !device_dir())
        return ConnectComPort_CREATE_COMPORT_FAIL;
    Port *port = calloc(1, sizeof *port);
    port->magic = PORT_MAGIC;
    *comPort = port;
    return API_SUCCESS;
}

void _ComportWrapDisconnect(Port *port)
{
    if (port && port->magic == PORT_MAGIC) {
        port->magic = 0;
        free(port);
    }
}

int _AskDeviceInfo(int tIdx, Port *port, int devType, AckInfo *ackInfo)
{
    char path[4096];
    if (!live(port))
        return 0;
    BaseDevInfo *base = &ackInfo->_base;
    memset(base, 0, sizeof *base);
    device_file(path, "id.txt");
    FILE *id = fopen(path, "r");
    if (id) {
        if (fgets(base->devSeries, sizeof base->devSeries, id))
            base->devSeries[strcspn(base->devSeries, "\r\n")] = 0;
        if (fgets(base->btVer, sizeof base->btVer, id))
            base->btVer[strcspn(base->btVer, "\r\n")] = 0;
        fclose(id);
    }
    device_file(path, "Fw.bin");
    read_at(path, file_size(path) - 16, base->fwVer, 8);

    unsigned char v[4] = {0};
    device_file(path, "Voice.bin");
    read_at(path, 0x414, v, 4);
    snprintf(ackInfo->extra.g06Series.waveVer, 128, "%u",
             v[0] | v[1] << 8 | v[2] << 16 | (unsigned)v[3] << 24);
    return 1;
}

int _ReadDevSetting(int tIdx, Port *port, int devType, AckInfo *ackInfo)
{
    char path[4096];
    if (!live(port))
        return 0;
    DevInfoG06Series *dev = &ackInfo->extra.g06Series;
    /* a device never written reports every hex digit "0" */
    memset(&dev->setting00, '0', sizeof dev->setting00);
    memset(&dev->setting01, '0', sizeof dev->setting01);
    device_file(path, "settings.bin");
    FILE *f = fopen(path, "rb");
    if (f) {
        fread(&dev->setting00, 1, sizeof dev->setting00, f);
        fread(&dev->setting01, 1, sizeof dev->setting01, f);
        fclose(f);
    }
    return 1;
}

int _WriteDevSetting(int tIdx, Port *port, int devType, ExtraDevInfo *devInfo)
{
    char path[4096];
    if (!live(port))
        return 0;
    device_file(path, "settings.bin");
    FILE *f = fopen(path, "wb");
    if (!f)
        return 0;
    fwrite(&devInfo->g06Series.setting00, 1, sizeof devInfo->g06Series.setting00, f);
    fwrite(&devInfo->g06Series.setting01, 1, sizeof devInfo->g06Series.setting01, f);
    return fclose(f) == 0;
}

int _ClearFlash4K(int tIdx, Port *port, int devType, int handleAddr, int handleLen)
{
    char path[4096];
    if (!live(port))
        return API_FAIL;
    if (handleAddr % 4096 != 0)
        return ClearFlashG05G07_START_ADDR_ERROR;
    if (handleAddr < 0 || handleLen < 0 || (long)handleAddr + handleLen > FLASH_LEN)
        return ClearFlashG05G07_CLEAR_RANGE_ERROR;
    report(0);
    if (handleAddr < LOG_ADDR + LOG_LEN && handleAddr + handleLen > LOG_ADDR) {
        device_file(path, "log.bin");
        remove(path);
    }
    report(100);
    return API_SUCCESS;
}

int _StartCommunicate(int tIdx, Port **comPort, int devType)
{
    return live(*comPort) ? API_SUCCESS : API_FAIL;
}

int _EndCommunicate(int tIdx, Port **comPort, int devType)
{
    return live(*comPort) ? API_SUCCESS : API_FAIL;
}

int _SetDlda(int tIdx, Port *port, int devType, const char *fileName)
{
    char path[4096];
    if (!live(port))
        return API_FAIL;
    host_path(path, fileName);
    if (file_size(path) <= 0)
        return FILE_NOT_EXIST;
    port->dlda = 1;
    return API_SUCCESS;
}

int _UpdateFlashData(int tIdx, Port **comPort, int comId, int devType, const char *fileName, int fileIdx)
{
    char src[4096], dst[4096];
    if (!live(*comPort) || !(*comPort)->dlda || (fileIdx != 0 && fileIdx != 1))
        return API_FAIL;
    host_path(src, fileName);
    device_file(dst, fileIdx == 0 ? "Fw.bin" : "Voice.bin");
    return copy_file(src, dst, 0) ? API_SUCCESS : UpdateFlashData_OPEN_FILE_FAIL;
}

int _DonwloadDevRecordG06VoiceCoach(int tIdx, Port *port, int devType, const char *recordBinFileName)
{
    char src[4096], dst[4096];
    if (!live(port))
        return API_FAIL;
    device_file(src, "log.bin");
    host_path(dst, recordBinFileName);
    return copy_file(src, dst, 1) ? API_SUCCESS : FILE_NOT_EXIST;
}
