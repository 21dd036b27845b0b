/*
 * Stand-in for the 812 board's driver, mid812.dll, built as libmid812.so.
 * There is no real board, renderer or sound device here: boards and channels
 * are plain state, frames are a moving test pattern, and snapshots, recordings
 * and callbacks are produced from that pattern, so that the program can
 * run.  Entry points follow the declarations in src/Mid812Api.cs.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <time.h>
#include <pthread.h>
#include <jpeglib.h>

static const int dll_version[3] = { 1, 0, 0 };
static const int driver_version[4] = { 1, 0, 0, 0 };

#define MAXBOARDS 8
#define NCH 8
#define NREG 256
#define REG_WRITE 0x10000000
#define FPS 30

enum { OK = 0, ERR_UNSPEC = -1, ERR_NOTCAPTURING = -3, ERR_RUNNING = -4,
       ERR_SNAPSHOT = -5, ERR_INVALIDFILE = -6, ERR_NODEVICE = -8,
       ERR_NOTINIT = -9 };
enum { FILE_JPEG = 1, FILE_BMP = 2, FILE_PPM = 4 };
enum { VIDSYS_PAL = 1, VIDSYS_NTSC = 2 };
enum { CS_YUY2, CS_UYVY, CS_RGB565, CS_IYUV };
enum { IDLE, PREVIEW, RECORD, PREVIEW_RECORD, CALLBACK };

typedef int (*DataCallback)(unsigned char *data, int size, int board, int strmidx);

typedef struct {
    pthread_t th;
    int stop, b, c, w, h;
    double t0;
    FILE *f;                    /* record jobs only */
    DataCallback vcb, acb;      /* callback jobs only */
} job_t;

typedef struct {
    int vidsys, res, level[4], cs, decomp, rend, fliph, flipv, snaps, mode, audio;
    void *hwnd;
    int pos[4];
    DataCallback vcb, acb;
    int err;
    double t0;                  /* start time of the running stream */
    job_t *job;
} chan_t;

typedef struct {
    int open, fixed;
    uint32_t reg[NREG];
    chan_t ch[NCH];
} board_t;

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static board_t brd[MAXBOARDS];
static int last_err;

static const int res_w[6] = { 720, 352, 352, 640, 704, 704 };
static const int res_h[6] = { 480, 240, 288, 480, 480, 576 };
static const int level_def[4] = { 100, 0, 128, 0 };  /* contrast, brightness, saturation, hue */

static int ndev(void)
{
    const char *s = getenv("S812_BOARDS");
    int n = s ? atoi(s) : 1;
    return n < 0 ? 0 : n > MAXBOARDS ? MAXBOARDS : n;
}

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

static void sleep_until(double t)
{
    double d = t - now();
    if (d > 0) {
        struct timespec ts = { (time_t)d, (long)((d - (time_t)d) * 1e9) };
        nanosleep(&ts, NULL);
    }
}

/* Unlocks the state and returns rc, remembering it when it is an error. */
static int done(int b, int c, int rc)
{
    if (rc) {
        last_err = rc;
        if (b >= 0 && b < MAXBOARDS && c >= 0 && c < NCH)
            brd[b].ch[c].err = rc;
    }
    pthread_mutex_unlock(&mu);
    return rc;
}

static int check(int b, int c)
{
    if (b < 0 || b >= ndev() || c < 0 || c >= NCH)
        return ERR_NODEVICE;
    return brd[b].open ? OK : ERR_NOTINIT;
}

/* Lock, check board and channel, and point ch at the channel. */
#define CHAN(b, c) chan_t *ch; pthread_mutex_lock(&mu); \
    { int e_ = check(b, c); if (e_) return done(b, c, e_); } ch = &brd[b].ch[c]
#define BOARD(b) pthread_mutex_lock(&mu); \
    { int e_ = check(b, 0); if (e_) return done(b, -1, e_); }

static void set_defaults(chan_t *ch)
{
    memset(ch, 0, sizeof *ch);
    ch->vidsys = VIDSYS_NTSC;
    memcpy(ch->level, level_def, sizeof ch->level);
    ch->decomp = 1;
}

/* Test pattern, RGB top-down: colour bars moving with the frame number and
   a row of grey squares, one per channel number (1 for channel 0). */
static void pattern(unsigned char *rgb, int w, int h, int frame, int c)
{
    static const unsigned char bars[8][3] = {
        {255,255,255}, {255,255,0}, {0,255,255}, {0,255,0},
        {255,0,255}, {255,0,0}, {0,0,255}, {0,0,0} };
    static const unsigned char grey[3] = { 128, 128, 128 };
    int x, y, shift = frame % w * 4;

    for (y = 0; y < h; y++)
        for (x = 0; x < w; x++) {
            const unsigned char *p = bars[(x + shift) % w * 8 / w];
            if (y >= 16 && y < 32 && x >= 16 && x < 16 + 24 * (c + 1) && (x - 16) % 24 < 16)
                p = grey;
            memcpy(rgb + (y * w + x) * 3, p, 3);
        }
}

static void rgb_to_cs(const unsigned char *rgb, int w, int h, int cs, unsigned char *out)
{
    unsigned char *uo = out + w * h, *vo = uo + w * h / 4;
    int x, y;

    for (y = 0; y < h; y++)
        for (x = 0; x < w; x++) {
            const unsigned char *p = rgb + (y * w + x) * 3;
            int r = p[0], g = p[1], b = p[2];
            int Y = ((66 * r + 129 * g + 25 * b + 128) >> 8) + 16;
            int U = ((-38 * r - 74 * g + 112 * b + 128) >> 8) + 128;
            int V = ((112 * r - 94 * g - 18 * b + 128) >> 8) + 128;
            unsigned char *o = out + (y * w + x) * 2;
            int v;

            switch (cs) {
            case CS_YUY2: o[0] = Y; o[1] = (x & 1) ? V : U; break;
            case CS_UYVY: o[0] = (x & 1) ? V : U; o[1] = Y; break;
            case CS_RGB565:
                v = (r >> 3) << 11 | (g >> 2) << 5 | b >> 3;
                o[0] = v & 0xff; o[1] = v >> 8;
                break;
            default:
                out[y * w + x] = Y;
                if (!((x | y) & 1)) {
                    uo[y / 2 * (w / 2) + x / 2] = U;
                    vo[y / 2 * (w / 2) + x / 2] = V;
                }
            }
        }
}

/* RGB top-down to BGR bottom-up, as BMP and AVI store it.  Every capture
   width gives rows of a multiple of 4 bytes, so no padding is needed. */
static void to_dib(const unsigned char *rgb, int w, int h, unsigned char *out)
{
    int x, y;
    for (y = 0; y < h; y++) {
        const unsigned char *s = rgb + (size_t)(h - 1 - y) * w * 3;
        for (x = 0; x < w; x++, s += 3, out += 3) {
            out[0] = s[2]; out[1] = s[1]; out[2] = s[0];
        }
    }
}

/* Little-endian writers; fcc writes a four-character code. */
static void put16(FILE *f, unsigned v)
{
    fputc(v & 0xff, f);
    fputc(v >> 8 & 0xff, f);
}

static void put32(FILE *f, uint32_t v)
{
    put16(f, v & 0xffff);
    put16(f, v >> 16);
}

#define fcc(f, s) fputs(s, f)

static void bitmapinfo(FILE *f, int w, int h)
{
    put32(f, 40); put32(f, w); put32(f, h); put16(f, 1); put16(f, 24);
    put32(f, 0); put32(f, w * h * 3); put32(f, 0); put32(f, 0); put32(f, 0); put32(f, 0);
}

/* Snapshots */

static void write_jpeg(FILE *f, unsigned char *rgb, int w, int h, int q)
{
    struct jpeg_compress_struct ci;
    struct jpeg_error_mgr je;

    ci.err = jpeg_std_error(&je);
    jpeg_create_compress(&ci);
    jpeg_stdio_dest(&ci, f);
    ci.image_width = w; ci.image_height = h;
    ci.input_components = 3; ci.in_color_space = JCS_RGB;
    jpeg_set_defaults(&ci);
    jpeg_set_quality(&ci, q, TRUE);
    jpeg_start_compress(&ci, TRUE);
    while (ci.next_scanline < ci.image_height) {
        JSAMPROW row = rgb + (size_t)ci.next_scanline * w * 3;
        jpeg_write_scanlines(&ci, &row, 1);
    }
    jpeg_finish_compress(&ci);
    jpeg_destroy_compress(&ci);
}

int S812_SnapshotToFile(const char *filename, int filetype, int qual, int devid, int strmidx)
{
    unsigned char *rgb, *dib;
    FILE *f;
    int w, h, size, err;
    CHAN(devid, strmidx);

    if (ch->mode == IDLE)
        return done(devid, strmidx, ERR_NOTCAPTURING);
    if (!ch->snaps)
        return done(devid, strmidx, ERR_SNAPSHOT);
    if (filetype != FILE_JPEG && filetype != FILE_BMP && filetype != FILE_PPM)
        return done(devid, strmidx, ERR_UNSPEC);
    w = res_w[ch->res];
    h = res_h[ch->res];
    size = w * h * 3;
    rgb = malloc(size);
    dib = malloc(size);
    if (rgb && dib && filename && (f = fopen(filename, "wb"))) {
        pattern(rgb, w, h, (int)((now() - ch->t0) * FPS), strmidx);
        if (filetype == FILE_JPEG) {
            write_jpeg(f, rgb, w, h, qual);
        } else if (filetype == FILE_BMP) {
            to_dib(rgb, w, h, dib);
            fputs("BM", f);
            put32(f, 54 + size); put32(f, 0); put32(f, 54);
            bitmapinfo(f, w, h);
            fwrite(dib, 1, size, f);
        } else {
            fprintf(f, "P6\n%d %d\n255\n", w, h);
            fwrite(rgb, 1, size, f);
        }
        err = ferror(f) | fclose(f);
    } else {
        err = 1;
    }
    free(rgb);
    free(dib);
    return done(devid, strmidx, err ? ERR_INVALIDFILE : OK);
}

/* Recording: uncompressed AVI of 24-bit bottom-up frames */

#define AVI_HDRL 192    /* 'hdrl' + avih chunk + strl list */
#define AVI_STRL 116    /* 'strl' + strh chunk + strf chunk */

/* Writes the 224 header bytes up to the 'movi' list's first chunk, for n frames. */
static void avi_header(FILE *f, int w, int h, int n)
{
    uint32_t fsz = w * h * 3, movi = 4 + n * (8 + fsz);

    fcc(f, "RIFF"); put32(f, 4 + 8 + AVI_HDRL + 8 + movi + 8 + 16 * n); fcc(f, "AVI ");
    fcc(f, "LIST"); put32(f, AVI_HDRL); fcc(f, "hdrl");
    fcc(f, "avih"); put32(f, 56);
    put32(f, 1000000 / FPS); put32(f, fsz * FPS); put32(f, 0);
    put32(f, 0x10);             /* AVIF_HASINDEX */
    put32(f, n); put32(f, 0); put32(f, 1); put32(f, fsz); put32(f, w); put32(f, h);
    put32(f, 0); put32(f, 0); put32(f, 0); put32(f, 0);
    fcc(f, "LIST"); put32(f, AVI_STRL); fcc(f, "strl");
    fcc(f, "strh"); put32(f, 56);
    fcc(f, "vids"); fcc(f, "DIB "); put32(f, 0); put32(f, 0); put32(f, 0);
    put32(f, 1); put32(f, FPS); put32(f, 0); put32(f, n); put32(f, fsz);
    put32(f, 0xffffffff); put32(f, 0);
    put16(f, 0); put16(f, 0); put16(f, w); put16(f, h);
    fcc(f, "strf"); put32(f, 40); bitmapinfo(f, w, h);
    fcc(f, "LIST"); put32(f, movi); fcc(f, "movi");
}

static void avi_finish(FILE *f, int w, int h, int n)
{
    uint32_t fsz = w * h * 3;
    int i;

    fcc(f, "idx1"); put32(f, 16 * n);
    for (i = 0; i < n; i++) {
        fcc(f, "00db"); put32(f, 0x10); put32(f, 4 + i * (8 + fsz)); put32(f, fsz);
    }
    fseek(f, 0, SEEK_SET);
    avi_header(f, w, h, n);
    fclose(f);
}

/* Stream thread, about 30 frames a second until stopped.  Recording writes
   each frame to the AVI as 24-bit bottom-up RGB.  Callback streaming passes
   each frame in the channel's colour space to the video callback, and 1/30 s
   of a 1 kHz tone (16-bit 8000 Hz mono PCM) to the audio callback. */
static void *stream_main(void *arg)
{
    static const short tone[8] = { 0, 5657, 8000, 5657, 0, -5657, -8000, -5657 };
    job_t *j = arg;
    unsigned char *rgb = malloc(704 * 576 * 3), *buf = malloc(704 * 576 * 3);
    short pcm[267];
    unsigned k = 0;
    int n, i, stop, w, h, cs, ns, written = 0, bad = 0;

    for (n = 0; rgb && buf; n++) {
        pthread_mutex_lock(&mu);
        stop = j->stop;
        w = res_w[brd[j->b].ch[j->c].res];
        h = res_h[brd[j->b].ch[j->c].res];
        cs = brd[j->b].ch[j->c].cs;
        pthread_mutex_unlock(&mu);
        if (stop)
            break;
        if (j->f && !bad) {
            size_t fsz = j->w * j->h * 3;
            pattern(rgb, j->w, j->h, n, j->c);
            to_dib(rgb, j->w, j->h, buf);
            fcc(j->f, "00db");
            put32(j->f, fsz);
            bad = fwrite(buf, 1, fsz, j->f) != fsz || fflush(j->f);
            written += !bad;
        } else if (!j->f) {
            pattern(rgb, w, h, n, j->c);
            rgb_to_cs(rgb, w, h, cs, buf);
            j->vcb(buf, w * h * (cs == CS_IYUV ? 3 : 4) / 2, j->b, j->c);
            if (j->acb) {
                ns = n % 3 ? 267 : 266;     /* 800 samples every 3 frames */
                for (i = 0; i < ns; i++)
                    pcm[i] = tone[k++ & 7];
                j->acb((unsigned char *)pcm, ns * 2, j->b, j->c);
            }
        }
        sleep_until(j->t0 + (double)(n + 1) / FPS);
    }
    if (j->f)
        avi_finish(j->f, j->w, j->h, written);
    free(rgb);
    free(buf);
    return NULL;
}

/* Marks the channel idle and hands back its thread, if any, to be joined
   by reap() once the lock is released.  Called with the lock held. */
static job_t *detach(chan_t *ch)
{
    job_t *j = ch->job;
    if (j)
        j->stop = 1;
    ch->job = NULL;
    ch->mode = IDLE;
    return j;
}

static void reap(job_t *j)
{
    if (j) {
        pthread_join(j->th, NULL);
        free(j);
    }
}

static int start(int b, int c, int mode, const char *filename)
{
    FILE *f = NULL;
    job_t *j;
    CHAN(b, c);

    if (ch->mode != IDLE)
        return done(b, c, ERR_RUNNING);
    if (mode == CALLBACK && !ch->vcb)
        return done(b, c, ERR_UNSPEC);
    if ((mode == RECORD || mode == PREVIEW_RECORD) && (!filename || !(f = fopen(filename, "wb"))))
        return done(b, c, ERR_INVALIDFILE);
    ch->t0 = now();
    if (mode != PREVIEW) {
        if ((j = calloc(1, sizeof *j))) {
            j->b = b; j->c = c; j->t0 = ch->t0; j->f = f;
            j->w = res_w[ch->res]; j->h = res_h[ch->res];
            j->vcb = ch->vcb; j->acb = ch->acb;
            if (f) {
                avi_header(f, j->w, j->h, 0);
                fflush(f);
            }
        }
        if (!j || pthread_create(&j->th, NULL, stream_main, j)) {
            if (f)
                fclose(f);
            free(j);
            return done(b, c, ERR_UNSPEC);
        }
        ch->job = j;
    }
    ch->mode = mode;
    return done(b, c, OK);
}

int S812_StartPreview(int devid, int strmidx)
{
    return start(devid, strmidx, PREVIEW, NULL);
}

int S812_StartRecord(const char *filename, int devid, int strmidx)
{
    return start(devid, strmidx, RECORD, filename);
}

int S812_StartPreviewAndRecord(const char *filename, int devid, int strmidx)
{
    return start(devid, strmidx, PREVIEW_RECORD, filename);
}

int S812_StartCallback(int devid, int strmidx)
{
    return start(devid, strmidx, CALLBACK, NULL);
}

int S812_StopStream(int devid, int strmidx)
{
    job_t *j;
    CHAN(devid, strmidx);
    j = detach(ch);
    done(devid, strmidx, OK);
    reap(j);
    return OK;
}

int S812_RegisterCallback(DataCallback cb_vid, DataCallback cb_aud, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    ch->vcb = cb_vid;
    ch->acb = cb_aud;
    return done(devid, strmidx, OK);
}

/* Boards */

int S812_GetNumDevices(int *devices)
{
    *devices = ndev();
    return OK;
}

static int open_close(int b, int open)
{
    job_t *jobs[NCH];
    int c, rc;

    pthread_mutex_lock(&mu);
    rc = b < 0 || b >= ndev() ? ERR_NODEVICE : !open && !brd[b].open ? ERR_NOTINIT : OK;
    if (rc)
        return done(b, -1, rc);
    for (c = 0; c < NCH; c++) {
        jobs[c] = detach(&brd[b].ch[c]);
        if (open)
            set_defaults(&brd[b].ch[c]);
    }
    brd[b].open = open;
    done(b, -1, OK);
    for (c = 0; c < NCH; c++)
        reap(jobs[c]);
    return OK;
}

int S812_OpenBoard(int board)
{
    return open_close(board, 1);
}

int S812_CloseBoard(int board)
{
    return open_close(board, 0);
}

int S812_GetFixedStandard(int *iFixed, int devid)
{
    BOARD(devid);
    *iFixed = brd[devid].fixed;
    return done(devid, -1, OK);
}

int S812_SetFixedStandard(int iFixed, int devid)
{
    BOARD(devid);
    if (iFixed < 0 || iFixed > 2)
        return done(devid, -1, ERR_UNSPEC);
    brd[devid].fixed = iFixed;
    return done(devid, -1, OK);
}

int S812i_DriverTest(int param, int val, int devid)
{
    unsigned r = (unsigned)param & ~(unsigned)REG_WRITE;
    BOARD(devid);
    if (!(param & REG_WRITE) || r >= NREG)
        return done(devid, -1, ERR_UNSPEC);
    brd[devid].reg[r] = val;
    return done(devid, -1, OK);
}

int S812i_ReadReg(int param, int *val, int devid)
{
    BOARD(devid);
    if (param < 0 || param >= NREG)
        return done(devid, -1, ERR_UNSPEC);
    *val = brd[devid].reg[param];
    return done(devid, -1, OK);
}

/* Channel settings */

int S812_StartAudioPreview(int devid, int strmidx)
{
    CHAN(devid, strmidx);
    ch->audio = 1;
    return done(devid, strmidx, OK);
}

int S812_StopAudioPreview(int devid, int strmidx)
{
    CHAN(devid, strmidx);
    ch->audio = 0;
    return done(devid, strmidx, OK);
}

int S812_SetPreviewWindow(void *hwnd, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    ch->hwnd = hwnd;
    return done(devid, strmidx, OK);
}

int S812_Repaint(void *hdc, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    (void)ch;
    return done(devid, strmidx, OK);
}

int S812_SetVideoPosition(int x, int y, int xsize, int ysize, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    ch->pos[0] = x; ch->pos[1] = y; ch->pos[2] = xsize; ch->pos[3] = ysize;
    return done(devid, strmidx, OK);
}

int S812_SetVidSize(int res, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    if (res < 0 || res > 5)
        return done(devid, strmidx, ERR_UNSPEC);
    ch->res = res;
    return done(devid, strmidx, OK);
}

int S812_GetVidSize(int *res, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    *res = ch->res;
    return done(devid, strmidx, OK);
}

static int level_index(int param)
{
    return param == 1 ? 0 : param == 2 ? 1 : param == 4 ? 2 : param == 8 ? 3 : -1;
}

int S812_SetLevel(int param, int value, int devid, int strmidx)
{
    int i = level_index(param);
    CHAN(devid, strmidx);
    if (i < 0)
        return done(devid, strmidx, ERR_UNSPEC);
    ch->level[i] = value;
    return done(devid, strmidx, OK);
}

int S812_GetLevel(int param, int *value, int devid, int strmidx)
{
    int i = level_index(param);
    CHAN(devid, strmidx);
    if (i < 0)
        return done(devid, strmidx, ERR_UNSPEC);
    *value = ch->level[i];
    return done(devid, strmidx, OK);
}

int S812_GetVidStatus(int *vstat, int *lines, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    *vstat = 1;
    *lines = ch->vidsys == VIDSYS_PAL ? 625 : 525;
    return done(devid, strmidx, OK);
}

int S812_SetVidSys(int vidsys, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    if (vidsys != VIDSYS_PAL && vidsys != VIDSYS_NTSC)
        return done(devid, strmidx, ERR_UNSPEC);
    ch->vidsys = vidsys;
    return done(devid, strmidx, OK);
}

int S812_GetVidSys(int *vidsys, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    *vidsys = ch->vidsys;
    return done(devid, strmidx, OK);
}

int S812_SetColorSpace(int color, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    if (color < CS_YUY2 || color > CS_IYUV)
        return done(devid, strmidx, ERR_UNSPEC);
    ch->cs = color;
    return done(devid, strmidx, OK);
}

int S812_GetColorSpace(int *color, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    *color = ch->cs;
    return done(devid, strmidx, OK);
}

int S812_EnableSnapshots(int devid, int strmidx, int bEnable)
{
    CHAN(devid, strmidx);
    ch->snaps = bEnable != 0;
    return done(devid, strmidx, OK);
}

int S812_SetDShow(int iDecomp, int rend, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    if (rend < 0 || rend > 2)
        return done(devid, strmidx, ERR_UNSPEC);
    ch->decomp = iDecomp;
    ch->rend = rend;
    return done(devid, strmidx, OK);
}

int S812_GetDShow(int *iDecomp, int *rend, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    *iDecomp = ch->decomp;
    *rend = ch->rend;
    return done(devid, strmidx, OK);
}

int S812_SetFlipImage(int bFlipH, int bFlipV, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    ch->fliph = bFlipH != 0;
    ch->flipv = bFlipV != 0;
    return done(devid, strmidx, OK);
}

int S812_GetFlipImage(int *bFlipH, int *bFlipV, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    *bFlipH = ch->fliph;
    *bFlipV = ch->flipv;
    return done(devid, strmidx, OK);
}

/* Errors and versions */

int S812_GetDebugErrorCode(int devid, int strmidx)
{
    int e;
    CHAN(devid, strmidx);
    e = ch->err;
    done(devid, strmidx, OK);
    return e;
}

int S812_GetDebugErrorCode2(void)
{
    int e;
    pthread_mutex_lock(&mu);
    e = last_err;
    pthread_mutex_unlock(&mu);
    return e;
}

int S812_GetDLLVersion(int *v1, int *v2, int *v3)
{
    *v1 = dll_version[0]; *v2 = dll_version[1]; *v3 = dll_version[2];
    return OK;
}

int S812_GetDriverVersion(int *v1, int *v2, int *v3, int *v4, int devid, int strmidx)
{
    CHAN(devid, strmidx);
    (void)ch;
    *v1 = driver_version[0]; *v2 = driver_version[1];
    *v3 = driver_version[2]; *v4 = driver_version[3];
    return done(devid, strmidx, OK);
}
