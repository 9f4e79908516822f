/* Stand-in for the printer maker's native zp_sdk.dll (built as libzp_sdk.so, which Mono loads
 * for DllImport("zp_sdk.dll")). Only the exports the demo_Print forms call. zp_open opens the
 * serial line COM<port> in the working directory; every page call then writes one text line,
 * naming the call and its arguments, to that line. With no open line nothing is written and the
 * calls return false. Status calls answer 0, or the code in ZP_PRINTER_STATUS. */
#include <fcntl.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static int line = -1;

static int say(const char *fmt, ...)
{
    char buf[1024];
    va_list ap;
    int n;

    if (line < 0)
        return 0;
    va_start(ap, fmt);
    n = vsnprintf(buf, sizeof buf - 1, fmt, ap);
    va_end(ap);
    if (n > (int)sizeof buf - 2)
        n = sizeof buf - 2;
    buf[n++] = '\n';
    return write(line, buf, n) == n;
}

static int status(void)
{
    const char *s = getenv("ZP_PRINTER_STATUS");
    return line < 0 || !s ? 0 : atoi(s);
}

int zp_open(int port, unsigned int baudrate)
{
    char name[32];
    struct termios t;

    if (line >= 0)
        close(line);
    snprintf(name, sizeof name, "COM%d", port);
    line = open(name, O_RDWR | O_NOCTTY);
    if (line >= 0 && tcgetattr(line, &t) == 0) {
        cfmakeraw(&t);
        tcsetattr(line, TCSANOW, &t);
    }
    return say("open %s %u", name, baudrate);
}

void zp_close(void)
{
    say("close");
    if (line >= 0)
        close(line);
    line = -1;
}

int zp_page_create(double w, double h, int rotate) { return say("page_create %g %g %d", w, h, rotate); }
void zp_page_clear(void) { say("page_clear"); }
void zp_page_free(void) { say("page_free"); }
int zp_page_print(void) { return say("page_print"); }

void zp_page_set_font(const char *font, double height, int angle, int bold, int italic, int underline)
{
    say("page_set_font %s %g %d %d %d %d", font, height, angle, bold, italic, underline);
}

void zp_draw_text(double x, double y, const char *text) { say("draw_text %g %g %s", x, y, text); }

void zp_draw_line(double x0, double y0, double x1, double y1, int pen)
{
    say("draw_line %g %g %g %g %d", x0, y0, x1, y1, pen);
}

void zp_draw_bitmap(const char *file, double left, double top, double right, double bottom)
{
    unsigned char h[26];
    FILE *f = fopen(file, "rb");

    if (f && fread(h, 1, sizeof h, f) == sizeof h && h[0] == 'B' && h[1] == 'M') {
        int w = h[18] | h[19] << 8 | h[20] << 16 | h[21] << 24;
        int ht = h[22] | h[23] << 8 | h[24] << 16 | h[25] << 24;
        say("draw_bitmap %s %dx%d %g %g %g %g", file, w, ht < 0 ? -ht : ht, left, top, right, bottom);
    } else {
        say("draw_bitmap %s missing %g %g %g %g", file, left, top, right, bottom);
    }
    if (f)
        fclose(f);
}

int zp_draw_barcode(double x, double y, const char *data, int type, double height, int width, int rotate)
{
    return say("draw_barcode %g %g %s %d %g %d %d", x, y, data, type, height, width, rotate);
}

int zp_draw_barcode2d_datamatrix(double x, double y, const char *data, int size, int rotate)
{
    return say("draw_barcode2d_datamatrix %g %g %s %d %d", x, y, data, size, rotate);
}

int zp_draw_barcode2d_qrcode(double x, double y, const char *data, int ver, int size, int rotate)
{
    return say("draw_barcode2d_qrcode %g %g %s %d %d %d", x, y, data, ver, size, rotate);
}

int zp_draw_barcode2d_pdf417(double x, double y, const char *data, int cols, int size, int rotate)
{
    return say("draw_barcode2d_pdf417 %g %g %s %d %d %d", x, y, data, cols, size, rotate);
}

void zp_draw_convert_text_ex(double x, double y, double w, double h, const char *text, const char *font,
                             double height, int angle, int bold, int italic, int underline)
{
    say("draw_convert_text_ex %g %g %g %g %s %s %g %d %d %d %d", x, y, w, h, text, font, height, angle,
        bold, italic, underline);
}

int zp_error_status(int timeout) { return status(); }
void zp_printer_status_detect(void) { say("printer_status_detect"); }
int zp_printer_status_get(int timeout) { return status(); }
int zp_goto_mark_left(int mm) { return say("goto_mark_left %d", mm); }
int zp_goto_mark_right(int mm) { return say("goto_mark_right %d", mm); }
int zp_goto_mark_label(int mm) { return say("goto_mark_label %d", mm); }
int zp_goto_mark_any(int mm) { return say("goto_mark_any %d", mm); }
