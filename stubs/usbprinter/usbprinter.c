/* Stand-in for a USB printer: a pseudo-terminal, linked as $USB_PRINTER_DIR/lp0 (default
 * /dev/usb), whose slave it keeps open in raw mode. It answers the configuration frames the forms
 * build (1F 52, 16-bit length, parameter):
 *   read  (parameter 20 xx, name, 0): a 3-byte header and the value stored under that name;
 *   write (parameter 30 xx, name length, data length, name, 0, data): stores the data under that
 *         name (a trailing NUL dropped) and answers a 3-byte header.
 * Every byte outside a frame is appended to the print file. Starting values come from the command
 * line as NAME=VALUE, where a value written 0x... is hex bytes.
 *   usbprinter PRINTFILE [NAME=VALUE]... */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define MAX_VALUES 256
#define MAX_FRAME 4096

static struct { char name[64]; unsigned char data[256]; int len; } values[MAX_VALUES];
static int nvalues;
static FILE *print_file;

static int find(const char *name, int create)
{
    for (int i = 0; i < nvalues; i++)
        if (strcmp(values[i].name, name) == 0)
            return i;
    if (!create || nvalues == MAX_VALUES)
        return -1;
    snprintf(values[nvalues].name, sizeof values[0].name, "%s", name);
    values[nvalues].len = 0;
    return nvalues++;
}

static void store(const char *name, const unsigned char *data, int len)
{
    int i = find(name, 1);
    if (len > 0 && data[len - 1] == 0)
        len--;
    if (i < 0)
        return;
    if (len > (int)sizeof values[0].data)
        len = sizeof values[0].data;
    memcpy(values[i].data, data, len);
    values[i].len = len;
}

static void reply(int master, const unsigned char *data, int len)
{
    unsigned char out[3 + sizeof values[0].data];
    out[0] = 0x1F;
    out[1] = len & 0xFF;
    out[2] = len >> 8;
    memcpy(out + 3, data, len);
    if (write(master, out, 3 + len) < 0)
        perror("usbprinter: reply");
}

/* Handles one whole frame of 4 + len bytes; returns 0 when it is not a configuration frame. */
static int frame(int master, const unsigned char *f, int len)
{
    if (f[4] == 0x20 && len >= 3 && memchr(f + 6, 0, len - 2)) {
        int i = find((const char *)f + 6, 0);
        reply(master, i < 0 ? NULL : values[i].data, i < 0 ? 0 : values[i].len);
        return 1;
    }
    if (f[4] == 0x30 && len >= 6) {
        int lname = f[6] | f[7] << 8, ldata = f[8] | f[9] << 8;
        if (lname < 1 || 6 + lname + ldata != len || f[10 + lname - 1] != 0)
            return 0;
        store((const char *)f + 10, f + 10 + lname, ldata);
        reply(master, NULL, 0);
        return 1;
    }
    return 0;
}

int main(int argc, char **argv)
{
    const char *dir = getenv("USB_PRINTER_DIR");
    static unsigned char buf[2 * MAX_FRAME];
    char link_path[4096];
    struct termios t;
    int master, slave, have = 0;

    if (argc < 2) {
        fprintf(stderr, "usage: usbprinter PRINTFILE [NAME=VALUE]...\n");
        return 2;
    }
    print_file = fopen(argv[1], "ab");
    for (int a = 2; a < argc; a++) {
        char *eq = strchr(argv[a], '=');
        unsigned char data[256];
        int len = 0;
        if (!eq)
            continue;
        *eq++ = 0;
        if (strncmp(eq, "0x", 2) == 0)
            for (char *h = eq + 2; h[0] && h[1] && len < (int)sizeof data; h += 2)
                sscanf(h, "%2hhx", &data[len++]);
        else
            memcpy(data, eq, len = strlen(eq) < sizeof data ? strlen(eq) : sizeof data);
        store(argv[a], data, len);
    }
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (!print_file || master < 0 || grantpt(master) || unlockpt(master)) {
        perror("usbprinter");
        return 1;
    }
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &t);
    cfmakeraw(&t);
    t.c_cc[VMIN] = 0;
    t.c_cc[VTIME] = 10; /* a read with nothing to answer gives up after a second */
    tcsetattr(slave, TCSANOW, &t);
    snprintf(link_path, sizeof link_path, "%s/lp0", dir ? dir : "/dev/usb");
    unlink(link_path);
    if (symlink(ptsname(master), link_path)) {
        perror(link_path);
        return 1;
    }
    for (;;) {
        /* bytes that began a frame and were not followed by the rest within 0.2 s are print data */
        struct pollfd in = { master, POLLIN, 0 };
        int stale = poll(&in, 1, have ? 200 : -1) == 0, used = 0;
        if (!stale) {
            ssize_t n = read(master, buf + have, sizeof buf - have);
            if (n <= 0)
                break;
            have += n;
        }
        while (used < have) {
            unsigned char *p = buf + used;
            int rest = have - used, len;
            if (p[0] != 0x1F || (rest >= 2 && p[1] != 0x52)) {
                fputc(p[0], print_file);
                used++;
                continue;
            }
            if (rest < 5 && !stale)
                break; /* wait for the rest of the header */
            len = p[2] | p[3] << 8;
            if (rest < 5 || (p[4] != 0x20 && p[4] != 0x30) || len < 2 || len > MAX_FRAME || (stale && rest < 4 + len)) {
                fputc(p[0], print_file);
                used++;
                continue;
            }
            if (rest < 4 + len)
                break; /* wait for the rest of the frame */
            if (frame(master, p, len))
                used += 4 + len;
            else
                fputc(p[0], print_file), used++;
        }
        memmove(buf, buf + used, have - used);
        have -= used;
        fflush(print_file);
    }
    return 0;
}
