/* Stand-in for the secure-USB device library SUSBInt.dll: exports the ten functions that
 * src/SecureUSB/ClsSecureUSB.cs declares, with mono's marshalling (UTF-16 strings, 4-byte BOOL).
 * A "drive" is a mounted folder (with or without a trailing separator). A stick holds the marker
 * .susb_stick; a secure stick also holds .susb_hidden (the hidden area, a sparse file of
 * nHiddenSize MB) and .susb_info (text: total=MB normal=MB hidden=MB). Hidden I/O is in 512-byte
 * sectors. ErrorCode: 0 ok, 1 not a stick, 2 already secure, 3 not secure, 4 bad size, 5 I/O. */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>
#include <string.h>
#include <fcntl.h>
#include <unistd.h>
#include <sys/stat.h>
#include <sys/statvfs.h>

typedef int BOOL;
typedef uint16_t WCHAR;
#define SECTOR 512ULL
#define MB (1024ULL * 1024ULL)
#define EXPORT __attribute__((visibility("default")))
typedef struct { char loaded[4096]; } SUSB; /* the handle: remembers the drive LoadSUSB opened */

/* UTF-16 drive string + file name -> UTF-8 path "drive/name"; trailing separators dropped. */
static int mkpath(const WCHAR *w, const char *name, char *out, size_t n) {
    size_t o = 0;
    if (!w) return 0;
    for (; *w; w++) {
        uint32_t c = *w;
        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++w - 0xDC00);
        if (o + 5 >= n) return 0;
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = 0xC0 | c >> 6; out[o++] = 0x80 | (c & 63); }
        else if (c < 0x10000) { out[o++] = 0xE0 | c >> 12; out[o++] = 0x80 | (c >> 6 & 63); out[o++] = 0x80 | (c & 63); }
        else { out[o++] = 0xF0 | c >> 18; out[o++] = 0x80 | (c >> 12 & 63); out[o++] = 0x80 | (c >> 6 & 63); out[o++] = 0x80 | (c & 63); }
    }
    while (o > 1 && (out[o - 1] == '/' || out[o - 1] == '\\')) o--;
    if (o == 0) return 0;
    out[o] = 0;
    if (name && *name) return snprintf(out + o, n - o, "%s%s", out[o - 1] == '/' ? "" : "/", name) < (int)(n - o);
    return 1;
}
static int has(const WCHAR *d, const char *name) {
    char p[4096]; struct stat st;
    return mkpath(d, name, p, sizeof p) && stat(p, &st) == 0 && S_ISREG(st.st_mode);
}
static int is_stick(const WCHAR *d) { return has(d, ".susb_stick"); }
static int is_secure(const WCHAR *d) { return is_stick(d) && has(d, ".susb_hidden"); }
static uint32_t total_mb(const WCHAR *d) {
    char p[4096]; struct statvfs v;
    if (!mkpath(d, NULL, p, sizeof p) || statvfs(p, &v) != 0) return 0;
    uint64_t t = (uint64_t)v.f_blocks * v.f_frsize / MB;
    return t > UINT32_MAX ? UINT32_MAX : (uint32_t)t;
}
/* Copies nSector sectors at sector nOffset between buf and the hidden file; stays inside it. */
static BOOL hidden_io(const WCHAR *d, unsigned char *buf, uint32_t off, uint32_t cnt, int wr) {
    char p[4096]; struct stat st; BOOL ok = 0;
    if (!buf || !is_secure(d) || !mkpath(d, ".susb_hidden", p, sizeof p)) return 0;
    int fd = open(p, wr ? O_RDWR : O_RDONLY);
    if (fd < 0) return 0;
    uint64_t pos = off * SECTOR, len = cnt * SECTOR, done = 0;
    if (fstat(fd, &st) == 0 && pos + len <= (uint64_t)st.st_size) {
        while (done < len) {
            ssize_t r = wr ? pwrite(fd, buf + done, len - done, pos + done) : pread(fd, buf + done, len - done, pos + done);
            if (r <= 0) break;
            done += r;
        }
        if (!wr && done < len) memset(buf + done, 0, len - done), done = len; /* zeros past data */
        ok = done == len;
    }
    close(fd);
    return ok;
}

EXPORT void *LoadUSBLibrary(const WCHAR *name) { (void)name; return calloc(1, sizeof(SUSB)); }
EXPORT void FreeUSBLibrary(void *h) { free(h); }

EXPORT BOOL IsNormalUSB(void *h, const WCHAR *d) { (void)h; return is_stick(d) && !is_secure(d); }

EXPORT BOOL IsSecureUSB(void *h, const WCHAR *d, uint32_t *total, uint32_t *normal, uint32_t *target) {
    char p[4096]; unsigned t = 0, n = 0; (void)h;
    if (!is_secure(d)) return 0;
    if (mkpath(d, ".susb_info", p, sizeof p)) {
        FILE *f = fopen(p, "r");
        if (f) { if (fscanf(f, "total=%u normal=%u", &t, &n) < 1) t = 0; fclose(f); }
    }
    if (total) *total = t ? t : total_mb(d);
    if (normal) *normal = n;
    if (target) *target = 0;
    return 1;
}

EXPORT BOOL MyCreateSUSB(void *h, void *hwnd, const WCHAR *d, uint32_t nNormalSize, uint32_t nHiddenSize,
                         uint16_t EncodeType, uint16_t HalfEncodeMake, uint16_t modeType, uint32_t *err) {
    char p[4096]; uint32_t e = 0; (void)h; (void)hwnd; (void)EncodeType; (void)HalfEncodeMake; (void)modeType;
    if (!is_stick(d)) e = 1;
    else if (is_secure(d)) e = 2;
    else if (nHiddenSize == 0) e = 4;
    else {
        int fd = mkpath(d, ".susb_hidden", p, sizeof p) ? open(p, O_RDWR | O_CREAT | O_TRUNC, 0600) : -1;
        if (fd < 0 || ftruncate(fd, (off_t)(nHiddenSize * MB)) != 0) e = 5;
        if (fd >= 0) close(fd);
        FILE *f = !e && mkpath(d, ".susb_info", p, sizeof p) ? fopen(p, "w") : NULL;
        if (!f) e = 5;
        else if ((fprintf(f, "total=%u\nnormal=%u\nhidden=%u\n", total_mb(d), nNormalSize, nHiddenSize) < 0) | (fclose(f) != 0)) e = 5;
        if (e && mkpath(d, ".susb_hidden", p, sizeof p)) unlink(p); /* leave the stick normal */
    }
    if (err) *err = e;
    return e == 0;
}

EXPORT BOOL MyDestroySUSB(void *h, void *hwnd, const WCHAR *d, uint32_t *err) {
    char p[4096]; uint32_t e = 0; (void)hwnd;
    if (!is_stick(d)) e = 1;
    else if (!is_secure(d)) e = 3;
    else {
        if (mkpath(d, ".susb_info", p, sizeof p)) unlink(p);
        if (!mkpath(d, ".susb_hidden", p, sizeof p) || unlink(p) != 0) e = 5;
        if (h && mkpath(d, NULL, p, sizeof p) && !strcmp(p, ((SUSB *)h)->loaded)) ((SUSB *)h)->loaded[0] = 0;
    }
    if (err) *err = e;
    return e == 0;
}

/* LoadSUSB "opens" a secure stick's hidden area (remembered in the handle); szDestDrive,
 * bIsReadOnly and modeType are accepted and ignored. UnloadSUSB forgets it and returns TRUE. */
EXPORT BOOL LoadSUSB(void *h, const WCHAR *d, const WCHAR *dest, BOOL ro, uint16_t modeType, uint32_t *err) {
    uint32_t e = !is_stick(d) ? 1 : !is_secure(d) ? 3 : 0; (void)dest; (void)ro; (void)modeType;
    if (!e && h) mkpath(d, NULL, ((SUSB *)h)->loaded, sizeof ((SUSB *)h)->loaded);
    if (err) *err = e;
    return e == 0;
}
EXPORT BOOL UnloadSUSB(void *h, const WCHAR *d) {
    char p[4096];
    if (h && mkpath(d, NULL, p, sizeof p) && !strcmp(p, ((SUSB *)h)->loaded)) ((SUSB *)h)->loaded[0] = 0;
    return 1;
}

EXPORT BOOL Writehidden(void *h, const WCHAR *d, unsigned char *buf, uint32_t nOffset, uint32_t nSector) {
    (void)h; return hidden_io(d, buf, nOffset, nSector, 1);
}
EXPORT BOOL Readhidden(void *h, const WCHAR *d, unsigned char *buf, uint32_t nOffset, uint32_t nSector) {
    (void)h; return hidden_io(d, buf, nOffset, nSector, 0);
}
