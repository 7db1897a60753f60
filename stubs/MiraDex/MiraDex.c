/* Stand-in for the printer and its native driver MiraDex.dll, which no machine here has.
 * It simulates two USB printers and one network printer at 127.0.0.1, keeps their state
 * between calls and answers the entry points that ConnectingWrapper and ConnectInstance
 * import. Result codes are ConncetError's numbers, states are PrinterStatus's. */
#include <arpa/inet.h>
#include <iconv.h>
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

enum { SUCCESS = 0, FCMD_FAILED = 1, NO_DEVICE = 2, OPEN_DEVICE_FAILED = 3, PRINTFILE_NOT_EXIST = 4,
       STATUS_NOT_IDLE = 5, WRONG_SSID_OR_PASSWORD = 17, BCPSCALE_ERROR = 18 };
enum { IDLE = 0, PRINTING = 1 };
enum { CAP = 128, USB_COUNT = 2, PRINTER_COUNT = 3, QUEUE_SIZE = 8, CHUNK = 4096 };

typedef struct {
    const char *path, *product, *model, *serial, *fwVer, *fileVer, *hwId;
    const char *resinColor, *resinSN, *resinModel, *manufactureDate, *manufactureSN;
    int resinModelIndex, totalResin;
} Printer;

/* USB printers first, then the network printer; its path is its address. */
static const Printer printers[PRINTER_COUNT] = {
    { "usb:/dev/usb/lp0", "TORDATRA Printer", "P-100", "SN-0001", "2.4.1", "1.0.3", "HW-A1",
      "Ivory", "R-1001", "Model Resin", "2026-03-01", "M-5001", 1, 1000 },
    { "usb:/dev/usb/lp1", "TORDATRA Printer", "P-200", "SN-0002", "2.5.0", "1.0.4", "HW-B2",
      "Grey", "R-1002", "Splint Resin", "2026-05-10", "M-5002", 2, 500 },
    { "127.0.0.1", "TORDATRA Printer", "P-300", "SN-0003", "3.0.2", "1.1.0", "HW-C3",
      "Clear", "R-1003", "Guide Resin", "2026-07-20", "M-5003", 3, 750 },
};
static const char *accessPoints[] = { "Clinic", "Lab-5G", "Guest" };

typedef void (*ProgressFn)(float);
typedef void (*StartFn)(void);
typedef void (*UpdateFn)(int, int);
typedef int (*CancelFn)(void); /* a managed bool return is a four-byte BOOL */
typedef void (*ErrorFn)(int, int);
typedef void (*PrintingInfoFn)(int, int, int, const char *, int, const char *, const char *);

static struct {
    int chosen, status[PRINTER_COUNT], remainResin[PRINTER_COUNT], port, queued;
    bool open;
    float scale[3];
    char queue[QUEUE_SIZE][CAP];
    StartFn start;
    UpdateFn update;
    CancelFn cancel;
    ErrorFn error;
    PrintingInfoFn printingInfo;
} s;

static void reset(void)
{
    memset(&s, 0, sizeof s);
    s.chosen = -1;
    for (int i = 0; i < PRINTER_COUNT; i++)
        s.remainResin[i] = printers[i].totalResin;
    s.scale[0] = s.scale[1] = s.scale[2] = 1.0f;
}

static void copy(char *dst, int cap, const char *src) { snprintf(dst, (size_t)cap, "%s", src); }

/* Fills up to *count slots of the list with the names, and sets *count to the number written. */
static void fillList(char **list, int *count, int stringLength, const char *const *names, int n)
{
    int written = 0;
    for (; written < n && written < *count; written++)
        copy(list[written], stringLength + 1, names[written]);
    *count = written;
}

static const Printer *current(void) { return s.chosen < 0 ? NULL : &printers[s.chosen]; }

int API_Initial(void) { reset(); return SUCCESS; }
int API_Close(void) { reset(); return SUCCESS; }

int API_SearchUSBDevice(int *devNum) { *devNum = USB_COUNT; return SUCCESS; }

int API_GetDeviceInfo(char *info, int pathIdx, int itemIdx)
{
    if (pathIdx < 0 || pathIdx >= USB_COUNT) return NO_DEVICE;
    const Printer *p = &printers[pathIdx];
    const char *items[] = { p->path, p->product, p->serial };
    if (itemIdx < 0 || itemIdx > 2) return FCMD_FAILED;
    copy(info, CAP, items[itemIdx]);
    return SUCCESS;
}

int API_SearchNetworkDevice(char **deviceList, int *arrayLength, int stringLength, const char *hostIp,
                            const char *submask, int timeoutMilliSec)
{
    in_addr_t mask = inet_addr(submask), printer = inet_addr(printers[USB_COUNT].path);
    bool inSubnet = (inet_addr(hostIp) & mask) == (printer & mask);
    fillList(deviceList, arrayLength, stringLength, &printers[USB_COUNT].path, inSubnet ? 1 : 0);
    return SUCCESS;
}

void API_SetBroadCastPort(int port) { s.port = port; }

int API_ConnectNetWorkDevice(const char *deviceIp)
{
    if (strcmp(deviceIp, printers[USB_COUNT].path) != 0) return NO_DEVICE;
    s.chosen = USB_COUNT;
    return SUCCESS;
}

/* The printers of a kind (0 USB, 1 network): sets *first to the first one's index, returns their count. */
static int ofKind(int devType, int *first)
{
    *first = devType == 0 ? 0 : USB_COUNT;
    return devType == 0 ? USB_COUNT : PRINTER_COUNT - USB_COUNT;
}

int API_GetDeviceList(int devType, char **devList, int *arrayLength, int stringLength, int timeoutMilliSec)
{
    const char *names[PRINTER_COUNT];
    int first, n = ofKind(devType, &first);
    for (int i = 0; i < n; i++)
        names[i] = printers[first + i].path;
    fillList(devList, arrayLength, stringLength, names, n);
    return SUCCESS;
}

int API_ChooseDevice(int devType, unsigned devIndex)
{
    int first;
    if (devIndex >= (unsigned)ofKind(devType, &first)) return NO_DEVICE;
    s.chosen = first + (int)devIndex;
    return SUCCESS;
}

int API_GetPrinterInfo_TORDATRA(char *fwVer, char *productName, char *modelName, char *printSN,
                                char *fileVersion, char *hwId)
{
    const Printer *p = current();
    if (!p) return NO_DEVICE;
    copy(fwVer, CAP, p->fwVer);
    copy(productName, CAP, p->product);
    copy(modelName, CAP, p->model);
    copy(printSN, CAP, p->serial);
    copy(fileVersion, CAP, p->fileVer);
    if (hwId) copy(hwId, CAP, p->hwId);
    return SUCCESS;
}

int API_GetPrinterInfo(char *fwVer, char *productName, char *modelName, char *printSN, char *fileVersion)
{
    return API_GetPrinterInfo_TORDATRA(fwVer, productName, modelName, printSN, fileVersion, NULL);
}

int API_GetResinInfo(int *totalResin, int *remainResin, char *resinColor, int *resinModelIndex,
                     char *resinSN, char *manufactureDate, char *manufactureSN, int stringLength)
{
    const Printer *p = current();
    if (!p) return NO_DEVICE;
    *totalResin = p->totalResin;
    *remainResin = s.remainResin[s.chosen];
    *resinModelIndex = p->resinModelIndex;
    copy(resinColor, stringLength, p->resinColor);
    copy(resinSN, stringLength, p->resinSN);
    copy(manufactureDate, stringLength, p->manufactureDate);
    copy(manufactureSN, stringLength, p->manufactureSN);
    return SUCCESS;
}

int API_GetResinInfo_TORDATRA(char *resinSN, char *resinModelName, char *resinColor, int stringLength)
{
    const Printer *p = current();
    if (!p) return NO_DEVICE;
    copy(resinSN, stringLength, p->resinSN);
    copy(resinModelName, stringLength, p->resinModel);
    copy(resinColor, stringLength, p->resinColor);
    return SUCCESS;
}

int API_GetPrinterStatus(int *statusIdx)
{
    if (!current()) return NO_DEVICE;
    *statusIdx = s.status[s.chosen];
    return SUCCESS;
}

void API_RegisterPrintingInfoCallback(PrintingInfoFn del, unsigned updateFrequency) { s.printingInfo = del; }
void API_RegisterErrorCodeCallback(ErrorFn del) { s.error = del; }
void API_RegisterSendDataStartCallback(StartFn del) { s.start = del; }
void API_RegisterSendDataUpdateCallback(UpdateFn del) { s.update = del; }
void API_RegisterSendDataCancelCallback(CancelFn del) { s.cancel = del; }

static int fail(int code)
{
    if (s.error) s.error(code, s.chosen);
    return code;
}

/* The file name arrives as UTF-16; the file system wants UTF-8. */
static bool toUtf8(const uint16_t *wide, char *out, size_t outSize)
{
    size_t len = 0;
    while (wide[len]) len++;
    char *in = (char *)wide, *o = out;
    size_t inLeft = len * 2, outLeft = outSize - 1;
    iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
    size_t r = iconv(cd, &in, &inLeft, &o, &outLeft);
    iconv_close(cd);
    *o = '\0';
    return r != (size_t)-1;
}

int API_SendPrintFile(const uint16_t *fileName, ProgressFn del)
{
    char path[4096];
    if (!current()) return fail(NO_DEVICE);
    FILE *f = toUtf8(fileName, path, sizeof path) ? fopen(path, "rb") : NULL;
    if (!f) return fail(PRINTFILE_NOT_EXIST);
    if (s.status[s.chosen] != IDLE) { fclose(f); return fail(STATUS_NOT_IDLE); }
    fseek(f, 0, SEEK_END);
    int total = (int)ftell(f), sent = 0;
    rewind(f);
    char chunk[CHUNK];
    size_t n = 0;
    if (s.start) s.start();
    do {
        if (s.cancel && s.cancel()) { fclose(f); return fail(FCMD_FAILED); }
        n = fread(chunk, 1, sizeof chunk, f);
        sent += (int)n;
        if (s.update) s.update(total, sent);
        if (del) del(total ? 100.0f * (float)sent / (float)total : 100.0f);
    } while (n == sizeof chunk);
    fclose(f);
    s.status[s.chosen] = PRINTING;
    s.remainResin[s.chosen]--;
    const char *base = strrchr(path, '/') ? strrchr(path, '/') + 1 : path;
    if (s.queued < QUEUE_SIZE) snprintf(s.queue[s.queued++], CAP, "PRINT_START %s", base);
    const Printer *p = current();
    if (s.printingInfo) s.printingInfo(PRINTING, total, sent, base, s.remainResin[s.chosen], p->product, p->serial);
    return SUCCESS;
}

int API_GetApList(char **ssidList, int *arrayLength, int stringLength)
{
    if (!current()) return NO_DEVICE;
    fillList(ssidList, arrayLength, stringLength, accessPoints, 3);
    return SUCCESS;
}

int API_ConnectAp(const char *ssid, const char *pw)
{
    if (!current()) return NO_DEVICE;
    for (int i = 0; i < 3; i++)
        if (strcmp(ssid, accessPoints[i]) == 0 && pw[0]) return SUCCESS;
    return WRONG_SSID_OR_PASSWORD;
}

int API_SetBCPScaling(float scalex, float scaley, float scalez)
{
    if (!current()) return NO_DEVICE;
    if (!(scalex > 0 && scaley > 0 && scalez > 0)) return BCPSCALE_ERROR;
    s.scale[0] = scalex, s.scale[1] = scaley, s.scale[2] = scalez;
    return SUCCESS;
}

int API_GetBCPScaling(float *scalex, float *scaley, float *scalez)
{
    if (!current()) return NO_DEVICE;
    *scalex = s.scale[0], *scaley = s.scale[1], *scalez = s.scale[2];
    return SUCCESS;
}

bool API_MIRADEX_OpenDevice(void)
{
    s.open = current() != NULL;
    return s.open;
}

int API_MIRADEX_CloseDevice(void) { s.open = false; return SUCCESS; }

/* The printer acknowledges a command by echoing it. */
int API_MIRADEX_ExecutiveCommand(const char *actionStr, char *returnStr, int stringLength)
{
    copy(returnStr, stringLength, s.open ? actionStr : "");
    return s.open ? SUCCESS : OPEN_DEVICE_FAILED;
}

int API_MIRADEX_ReceiveCommand(char *returnStr, int stringLength)
{
    copy(returnStr, stringLength, s.queued ? s.queue[0] : "");
    if (!s.queued) return FCMD_FAILED;
    memmove(s.queue[0], s.queue[1], (size_t)--s.queued * CAP);
    return SUCCESS;
}
