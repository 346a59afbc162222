/* Stand-in for the native engine plug-in AzureMobile (not in the repository): exports only the
 * functions the C# code imports (BiLogUploader, PatcherSpace.Patcher, CoroutineAction, ShowQuitTips).
 *
 * Patcher: each stage answers so the C# stages run, and calls back into C# where the stage needs it.
 * - The local resource version of a resource folder is the text file <root>/res_version.txt
 *   holding "<current> <base>" (missing: -1 -1).
 * - initresource: with no local version (or one older than res_base), asks C# to copy res_base
 *   (copyResBaseFiles) and records the res_base version.
 * - autoupdate: newVersionFromDirInfo (the DirInfo patch list) lists patches as
 *   <patch from="1" to="2" md5="HEX" size="N"/>; the newest "to" is the server version. Each patch
 *   of the chain from the local version is fetched by C# downloadFileResumable (MD5 checked there)
 *   from <host>[/<project>]/<packprefix><from>-<to><packext> into <cachePath>; host is chosen by
 *   C# dnsGetHostAddress (address, backup_address, else backup_ip). A failed file is tried once
 *   more, then the stage reports the error (setErrorText) and returns Fail. A fetched patch is not
 *   unpacked (the patch format is the engine's); the local version moves to its "to".
 * - localupdate: succeeds when the pack file exists. fullcheck: OK.
 * BI: Init keeps the URL (http://host[:port]/path); each UploadLog* sends "code=..&ext1=..&ext2=.."
 * to it as one HTTP POST and waits briefly for the answer. Device getters answer fixed text.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <netdb.h>
#include <unistd.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <sys/utsname.h>

#define EXPORT __attribute__((visibility("default")))

/* ---------- Patcher ---------- */

enum { ST_None, ST_CheckLocalVersion, ST_CheckServerVersion, ST_Update, ST_Defrag };
enum { EC_OK, EC_Fail, EC_Cancel, EC_Restart };
enum { MB_None, MB_OK, MB_YES, MB_NO, MB_CANCEL };          /* UpdateMessageBox.MessageBoxResult */
enum { MBT_None, MBT_OK, MBT_YES_NO, MBT_OK_CANCEL };       /* UpdateMessageBox.MessageBoxType */

#pragma pack(push, 4)
typedef struct {
    int minimumVersion;
    int resBaseVersion;
    const uint16_t *resBasePath, *resourcePath, *cachePath, *stringTableContent, *packprefix,
        *packext, *project, *address, *backup_address, *backup_ip, *newVersionFromDirInfo;
    int isEvaluation;
    int patchType;
} PatcherConfig;

typedef struct {
    void *OnFileStart, *OnFileDone, *OnProgressChange, *OnRetError, *OnNetError;
} DownloadFileCallback;
#pragma pack(pop)

typedef void (*f_double)(double);
typedef void (*f_str)(const char *);
typedef unsigned char (*f_diskspace)(const char *, uint64_t);
typedef int (*f_msgbox)(const char *, int);
typedef unsigned char (*f_needconfirm)(unsigned char *);
typedef void (*f_setconfirm)(unsigned char);
typedef unsigned char (*f_bool)(void);
typedef void (*f_foreach)(const char *, void *, void *);
typedef unsigned char (*f_download)(const char *, const char *, int, void *, DownloadFileCallback);
typedef unsigned char (*f_downloadres)(const char *, const char *, const char *, void *, DownloadFileCallback);
typedef int (*f_dns)(const char *, const char *, int);
typedef void (*f_silent)(unsigned char);

static f_double cb_setTotalProgress, cb_setCurrentProgress;
static f_str cb_setStatusText, cb_setErrorText, cb_deleteDirectory;
static f_diskspace cb_checkDiskFreeSpace;
static f_msgbox cb_popMessageBox;
static f_needconfirm cb_needConfirmWirelessDownloading;
static f_setconfirm cb_setConfirmWirelessDownloadingResult;
static f_bool cb_clearInstalledExpansionPack, cb_copyResBaseFiles;
static f_foreach cb_forEachFile;
static f_download cb_downloadFile;
static f_downloadres cb_downloadFileResumable;
static f_dns cb_dnsGetHostAddress;
static f_silent cb_setSilentUpdate;

EXPORT void Patcher_init_setTotalProgress(f_double f) { cb_setTotalProgress = f; }
EXPORT void Patcher_init_setCurrentProgress(f_double f) { cb_setCurrentProgress = f; }
EXPORT void Patcher_init_setStatusText(f_str f) { cb_setStatusText = f; }
EXPORT void Patcher_init_setErrorText(f_str f) { cb_setErrorText = f; }
EXPORT void Patcher_init_checkDiskFreeSpace(f_diskspace f) { cb_checkDiskFreeSpace = f; }
EXPORT void Patcher_init_popMessageBox(f_msgbox f) { cb_popMessageBox = f; }
EXPORT void Patcher_init_needConfirmWirelessDownloading(f_needconfirm f) { cb_needConfirmWirelessDownloading = f; }
EXPORT void Patcher_init_setConfirmWirelessDownloadingResult(f_setconfirm f) { cb_setConfirmWirelessDownloadingResult = f; }
EXPORT void Patcher_init_clearInstalledExpansionPack(f_bool f) { cb_clearInstalledExpansionPack = f; }
EXPORT void Patcher_init_copyResBaseFiles(f_bool f) { cb_copyResBaseFiles = f; }
EXPORT void Patcher_init_forEachFile(f_foreach f) { cb_forEachFile = f; }
EXPORT void Patcher_init_deleteDirectory(f_str f) { cb_deleteDirectory = f; }
EXPORT void Patcher_init_downloadFile(f_download f) { cb_downloadFile = f; }
EXPORT void Patcher_init_downloadFileResumable(f_downloadres f) { cb_downloadFileResumable = f; }
EXPORT void Patcher_init_dnsGetHostAddress(f_dns f) { cb_dnsGetHostAddress = f; }
EXPORT void Patcher_init_setSilentUpdate(f_silent f) { cb_setSilentUpdate = f; }

EXPORT void Patcher_forEachFile_callCallback(void *pfunc, void *userdata, const char *filePath)
{
    ((void (*)(void *, const char *))pfunc)(userdata, filePath);
}

EXPORT void Patcher_downloadFile_callOnFileStart(void *pfunc, void *param, int64_t totalSize)
{
    ((void (*)(void *, int64_t))pfunc)(param, totalSize);
}
EXPORT void Patcher_downloadFile_callOnFileDone(void *pfunc, void *param)
{
    ((void (*)(void *))pfunc)(param);
}
EXPORT unsigned char Patcher_downloadFile_callOnProgressChange(void *pfunc, void *param, int64_t finishedSize)
{
    return ((unsigned char (*)(void *, int64_t))pfunc)(param, finishedSize);
}
EXPORT void Patcher_downloadFile_callOnRetError(void *pfunc, void *param, int errorCode)
{
    ((void (*)(void *, int))pfunc)(param, errorCode);
}
EXPORT void Patcher_downloadFile_callOnNetError(void *pfunc, void *param, int errorCode, int internalErrCode)
{
    ((void (*)(void *, int, int))pfunc)(param, errorCode, internalErrCode);
}

static struct {
    int minimumVersion, resBaseVersion, isEvaluation, patchType;
    char *resBasePath, *resourcePath, *cachePath, *packprefix, *packext, *project, *address,
        *backup_address, *backup_ip, *newVersionFromDirInfo;
} cfg;
static int localVersion = -1, localBase = -1, serverVersion = -1, stage = ST_None;
static volatile int cancelled;
static int64_t totalSize, doneSize, fileDone;

/* UTF-16 (the marshalled LPWStr) to UTF-8 */
static char *dup16(const uint16_t *s)
{
    size_t n = 0, o = 0;
    if (!s) return strdup("");
    while (s[n]) n++;
    char *r = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        unsigned c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) { c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00); }
        if (c < 0x80) r[o++] = c;
        else if (c < 0x800) { r[o++] = 0xC0 | c >> 6; r[o++] = 0x80 | (c & 63); }
        else if (c < 0x10000) { r[o++] = 0xE0 | c >> 12; r[o++] = 0x80 | (c >> 6 & 63); r[o++] = 0x80 | (c & 63); }
        else { r = realloc(r, n * 4 + 1); r[o++] = 0xF0 | c >> 18; r[o++] = 0x80 | (c >> 12 & 63); r[o++] = 0x80 | (c >> 6 & 63); r[o++] = 0x80 | (c & 63); }
    }
    r[o] = 0;
    return r;
}

static void freecfg(void)
{
    char **p[] = { &cfg.resBasePath, &cfg.resourcePath, &cfg.cachePath, &cfg.packprefix, &cfg.packext, &cfg.project,
                   &cfg.address, &cfg.backup_address, &cfg.backup_ip, &cfg.newVersionFromDirInfo };
    for (size_t i = 0; i < sizeof p / sizeof p[0]; i++) { free(*p[i]); *p[i] = NULL; }
}

static void readVersion(const char *root, int *cur, int *base)
{
    char path[4096];
    *cur = *base = -1;
    snprintf(path, sizeof path, "%s/res_version.txt", root);
    FILE *f = fopen(path, "r");
    if (!f) return;
    if (fscanf(f, "%d %d", cur, base) != 2) *cur = *base = -1;
    fclose(f);
}

static void mkdirs(const char *dir)
{
    char tmp[4096];
    snprintf(tmp, sizeof tmp, "%s", dir);
    for (char *p = tmp + 1; *p; p++)
        if (*p == '/') { *p = 0; mkdir(tmp, 0755); *p = '/'; }
    mkdir(tmp, 0755);
}

static int writeVersion(const char *root, int cur, int base)
{
    char path[4096];
    mkdirs(root);
    snprintf(path, sizeof path, "%s/res_version.txt", root);
    FILE *f = fopen(path, "w");
    if (!f) return 0;
    fprintf(f, "%d %d\n", cur, base);
    fclose(f);
    localVersion = cur;
    localBase = base;
    return 1;
}

static void status(const char *s) { if (cb_setStatusText) cb_setStatusText(s); }
static void progress(double v) { if (cb_setTotalProgress) cb_setTotalProgress(v); }
static void error(const char *s) { if (cb_setErrorText) cb_setErrorText(s); }

EXPORT void Patcher_init(PatcherConfig c)
{
    freecfg();
    cfg.minimumVersion = c.minimumVersion;
    cfg.resBaseVersion = c.resBaseVersion;
    cfg.isEvaluation = c.isEvaluation;
    cfg.patchType = c.patchType;
    cfg.resBasePath = dup16(c.resBasePath);
    cfg.resourcePath = dup16(c.resourcePath);
    cfg.cachePath = dup16(c.cachePath);
    cfg.packprefix = dup16(c.packprefix);
    cfg.packext = dup16(c.packext);
    cfg.project = dup16(c.project);
    cfg.address = dup16(c.address);
    cfg.backup_address = dup16(c.backup_address);
    cfg.backup_ip = dup16(c.backup_ip);
    cfg.newVersionFromDirInfo = dup16(c.newVersionFromDirInfo);
    readVersion(cfg.resourcePath, &localVersion, &localBase);
    serverVersion = -1;
    stage = ST_None;
    cancelled = 0;
    totalSize = doneSize = 0;
}

EXPORT void Patcher_release(void) { freecfg(); stage = ST_None; }
EXPORT void Patcher_getLocalVersion(int *info) { *info = localVersion; }
EXPORT void Patcher_loadLocalVersion(int *info)
{
    if (cfg.resourcePath) readVersion(cfg.resourcePath, &localVersion, &localBase);
    *info = localVersion;
}
EXPORT void Patcher_getServerVersion(int *info) { *info = serverVersion; }
EXPORT int Patcher_getUpdateStage(void) { return stage; }
EXPORT void Patcher_cancelOperation(void) { cancelled = 1; }
EXPORT int64_t Patcher_getUpdateTotalSize(void) { return totalSize; }

EXPORT void Patcher_getCurrentLocalVersion(const uint16_t *rootDir, int *currentVersion, int *baseVersion)
{
    char *root = dup16(rootDir);
    readVersion(root, currentVersion, baseVersion);
    free(root);
}

EXPORT void Patcher_deleteLocalPackage(const uint16_t *rootDir)
{
    char *root = dup16(rootDir);
    if (cb_deleteDirectory) cb_deleteDirectory(root);
    free(root);
}

EXPORT int Patcher_initresource(void)
{
    cancelled = 0;
    stage = ST_CheckLocalVersion;
    status("checking local resource");
    progress(0);
    readVersion(cfg.resourcePath, &localVersion, &localBase);
    if (localVersion < 0 || localBase < cfg.resBaseVersion) {
        status("installing game data");
        if (cb_copyResBaseFiles && !cb_copyResBaseFiles()) {
            error("failed to install game data");
            return EC_Fail;
        }
        if (!writeVersion(cfg.resourcePath, cfg.resBaseVersion < 0 ? 0 : cfg.resBaseVersion, cfg.resBaseVersion)) {
            error("failed to write local version");
            return EC_Fail;
        }
    }
    progress(1);
    stage = ST_None;
    return EC_OK;
}

typedef struct { int from, to; int64_t size; char md5[64]; } Patch;

static int attr(const char *tag, const char *end, const char *name, char *out, size_t outlen)
{
    char key[32];
    snprintf(key, sizeof key, " %s=\"", name);
    const char *p = strstr(tag, key);
    if (!p || p > end) return 0;
    p += strlen(key);
    const char *q = strchr(p, '"');
    if (!q || q > end || (size_t)(q - p) >= outlen) return 0;
    memcpy(out, p, q - p);
    out[q - p] = 0;
    return 1;
}

static int parsePatches(const char *text, Patch *list, int max)
{
    int n = 0;
    const char *p = text;
    while (n < max && (p = strstr(p, "<patch ")) != NULL) {
        const char *end = strchr(p, '>');
        char v[64];
        if (!end) break;
        memset(&list[n], 0, sizeof list[n]);
        if (attr(p, end, "from", v, sizeof v)) list[n].from = atoi(v); else { p = end; continue; }
        if (attr(p, end, "to", v, sizeof v)) list[n].to = atoi(v); else { p = end; continue; }
        attr(p, end, "md5", list[n].md5, sizeof list[n].md5);
        if (attr(p, end, "size", v, sizeof v)) list[n].size = atoll(v);
        n++;
        p = end;
    }
    return n;
}

static void OnFileStart(void *param, int64_t size) { (void)param; (void)size; fileDone = 0; }
static void OnFileDone(void *param) { (void)param; }
static unsigned char OnProgressChange(void *param, int64_t finished)
{
    (void)param;
    fileDone = finished;
    if (totalSize > 0) progress((double)(doneSize + finished) / (double)totalSize);
    return !cancelled;
}
static void OnRetError(void *param, int code)
{
    char s[64];
    (void)param;
    snprintf(s, sizeof s, "file error %d", code);
    error(s);
}
static void OnNetError(void *param, int code, int inner)
{
    char s[64];
    (void)param;
    snprintf(s, sizeof s, "network error %d (%d)", code, inner);
    error(s);
}

EXPORT int Patcher_autoupdate(void)
{
    Patch all[256], chain[256];
    int n, m = 0, cur;
    char msg[4200];
    cancelled = 0;
    stage = ST_CheckServerVersion;
    status("checking for update");
    progress(0);
    readVersion(cfg.resourcePath, &localVersion, &localBase);
    n = parsePatches(cfg.newVersionFromDirInfo ? cfg.newVersionFromDirInfo : "", all, 256);
    serverVersion = localVersion;
    for (int i = 0; i < n; i++)
        if (all[i].to > serverVersion) serverVersion = all[i].to;
    for (cur = localVersion; cur < serverVersion && m < 256; ) {
        int found = -1;
        for (int i = 0; i < n; i++)
            if (all[i].from == cur && (found < 0 || all[i].to > all[found].to)) found = i;
        if (found < 0) {
            snprintf(msg, sizeof msg, "no patch from version %d", cur);
            error(msg);
            stage = ST_None;
            return EC_Fail;
        }
        chain[m++] = all[found];
        cur = all[found].to;
    }
    if (m == 0) {
        status("no update needed");
        progress(1);
        stage = ST_None;
        return EC_OK;
    }

    totalSize = doneSize = 0;
    for (int i = 0; i < m; i++) totalSize += chain[i].size;

    if (cb_needConfirmWirelessDownloading) {
        unsigned char canDownload = 1;
        if (cb_needConfirmWirelessDownloading(&canDownload)) {
            int r = cb_popMessageBox ? cb_popMessageBox("download the update over the mobile network?", MBT_YES_NO) : MB_YES;
            canDownload = (r == MB_YES);
            if (cb_setConfirmWirelessDownloadingResult) cb_setConfirmWirelessDownloadingResult(canDownload);
        }
        if (!canDownload) { stage = ST_None; return EC_Cancel; }
    }
    if (cb_checkDiskFreeSpace && !cb_checkDiskFreeSpace(cfg.cachePath, (uint64_t)totalSize)) {
        error("no disk space");
        if (cb_popMessageBox) cb_popMessageBox("no disk space", MBT_OK);
        stage = ST_None;
        return EC_Fail;
    }

    const char *host = cfg.address;
    if (cb_dnsGetHostAddress) {
        int h = cb_dnsGetHostAddress(cfg.address, cfg.backup_address, 3000);
        if (h == 1) host = cfg.backup_address;
        else if (h < 0 && cfg.backup_ip && cfg.backup_ip[0]) host = cfg.backup_ip;
    }

    stage = ST_Update;
    mkdirs(cfg.cachePath);
    DownloadFileCallback cb = { (void *)OnFileStart, (void *)OnFileDone, (void *)OnProgressChange,
                                (void *)OnRetError, (void *)OnNetError };
    for (int i = 0; i < m; i++) {
        char name[512], url[4096], path[4096];
        snprintf(name, sizeof name, "%s%d-%d%s", cfg.packprefix, chain[i].from, chain[i].to, cfg.packext);
        if (cfg.project[0]) snprintf(url, sizeof url, "%s/%s/%s", host, cfg.project, name);
        else snprintf(url, sizeof url, "%s/%s", host, name);
        snprintf(path, sizeof path, "%s/%s", cfg.cachePath, name);
        snprintf(msg, sizeof msg, "downloading %s", name);
        status(msg);
        int ok = 0;
        for (int attempt = 0; attempt < 2 && !ok && !cancelled; attempt++)
            ok = cb_downloadFileResumable && cb_downloadFileResumable(url, path, chain[i].md5, NULL, cb);
        if (cancelled) { stage = ST_None; return EC_Cancel; }
        if (!ok) {
            snprintf(msg, sizeof msg, "failed to download %s", url);
            error(msg);
            status("update failed");
            stage = ST_None;
            return EC_Fail;
        }
        doneSize += chain[i].size;
        writeVersion(cfg.resourcePath, chain[i].to, localBase);
        if (totalSize > 0) progress((double)doneSize / (double)totalSize);
    }
    status("update finished");
    progress(1);
    stage = ST_None;
    return EC_OK;
}

EXPORT int Patcher_localupdate(const uint16_t *localPackPath, const uint16_t *localPackExpansionId,
                               double progressBegin, double progressEnd)
{
    char *path = dup16(localPackPath);
    struct stat st;
    int ok = stat(path, &st) == 0;
    (void)localPackExpansionId;
    progress(progressBegin);
    if (!ok) {
        char msg[4200];
        snprintf(msg, sizeof msg, "pack not found: %s", path);
        error(msg);
    } else {
        progress(progressEnd);
    }
    free(path);
    return ok ? EC_OK : EC_Fail;
}

EXPORT int Patcher_fullcheck(void)
{
    stage = ST_None;
    progress(1);
    return EC_OK;
}

/* ---------- CoroutineAction, ShowQuitTips ---------- */

/* No native coroutine actions exist here: every step reports the action finished. */
EXPORT int exp_RunCoroutineActionStep(void *pAction) { (void)pAction; return 0; }
EXPORT void exp_DeleteCoroutineAction(void *pAction) { (void)pAction; }
EXPORT void showQuitTips(void) { }

/* ---------- BI log ---------- */

static char biHost[256], biPort[8], biPath[1024];

EXPORT int Init(const char *url, const char *fixedIp, const char *gameId)
{
    char *colon;
    size_t n;
    (void)fixedIp; (void)gameId;
    biHost[0] = 0;
    if (!url || strncmp(url, "http://", 7)) return 0;
    url += 7;
    n = strcspn(url, "/");
    snprintf(biHost, sizeof biHost, "%.*s", (int)n, url);
    snprintf(biPath, sizeof biPath, "%s", url[n] ? url + n : "/");
    snprintf(biPort, sizeof biPort, "80");
    if ((colon = strchr(biHost, ':')) != NULL) { snprintf(biPort, sizeof biPort, "%s", colon + 1); *colon = 0; }
    return 1;
}

static void biPost(const char *code, const char *e1, const char *e2)
{
    struct addrinfo hints = { 0 }, *ai;
    struct timeval tv = { 2, 0 };
    char body[2048], req[4096];
    int fd, n;
    hints.ai_socktype = SOCK_STREAM;
    if (!biHost[0] || getaddrinfo(biHost, biPort, &hints, &ai)) return;
    fd = socket(ai->ai_family, SOCK_STREAM, 0);
    if (fd >= 0) {
        setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
        setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
        snprintf(body, sizeof body, "code=%s&ext1=%s&ext2=%s", code ? code : "", e1 ? e1 : "", e2 ? e2 : "");
        n = snprintf(req, sizeof req, "POST %s HTTP/1.0\r\nHost: %s:%s\r\nContent-Type: text/plain\r\nContent-Length: %zu\r\n\r\n%s",
                     biPath, biHost, biPort, strlen(body), body);
        if (connect(fd, ai->ai_addr, ai->ai_addrlen) == 0 && send(fd, req, n, MSG_NOSIGNAL) == n)
            recv(fd, body, sizeof body, 0);
        close(fd);
    }
    freeaddrinfo(ai);
}

EXPORT int UnInit(void) { return 1; }
EXPORT void NotifyServerId(const char *s) { (void)s; }
EXPORT void NotifyHostName(const char *s) { (void)s; }
EXPORT void NotifyModuleName(const char *s) { (void)s; }
EXPORT void NotifyPlatTypeAndChannel(int platType, int channel) { (void)platType; (void)channel; }
EXPORT void NotifyUserId(const char *s) { (void)s; }
EXPORT void NotifyRoleId(const char *s) { (void)s; }
EXPORT void NotifyRoleLevel(int level) { (void)level; }
EXPORT void NotifyClearCache(void) { }
EXPORT const char *GetUUID(void) { return "00000000-0000-0000-0000-000000000000"; }
EXPORT const char *GetMacAddress(void) { return "00:00:00:00:00:00"; }
EXPORT void UploadLogByLogCode(const char *code) { biPost(code, NULL, NULL); }
EXPORT void UploadLogByLogCodeAndExtInfo(const char *code, const char *e1, const char *e2) { biPost(code, e1, e2); }
EXPORT void UploadLogByLogCodeWithDeviceactive(const char *code) { biPost(code, NULL, NULL); }
EXPORT void UploadLogByLogCodeAndExtInfoWithDeviceactive(const char *code, const char *e1, const char *e2) { biPost(code, e1, e2); }
EXPORT const char *GetResolution(void) { return "0*0"; }
EXPORT const char *GetOSVersion(void)
{
    static struct utsname u;
    static char s[200];
    if (!s[0]) { uname(&u); snprintf(s, sizeof s, "%s %s", u.sysname, u.release); }
    return s;
}
EXPORT const char *GetHardwareInfo(void)
{
    static struct utsname u;
    static char s[100];
    if (!s[0]) { uname(&u); snprintf(s, sizeof s, "%s", u.machine); }
    return s;
}
EXPORT int GetScreenWidth(void) { return 0; }
EXPORT int GetScreenHeight(void) { return 0; }
EXPORT int NotifySubChannelID(int id) { (void)id; return 0; }
EXPORT int NotifyAppVersionCode(const char *s) { (void)s; return 0; }
EXPORT int NotifyBiVersion(const char *s) { (void)s; return 0; }
