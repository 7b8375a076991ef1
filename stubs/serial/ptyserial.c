/*
 * Stand-in for the modem-control lines of a real serial port, for LD_PRELOAD under Mono on Linux.
 * Mono's SerialPort.Open sets DTR/RTS through ioctl(TIOCMGET/TIOCMSET), which a pseudo-terminal
 * refuses, so a pty (such as the one the instrument stand-in stubs/indicator/ links at /dev/ttyUSB9)
 * cannot be opened. This library lets TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on a
 * terminal that refuses them: it keeps the line state per file descriptor (CTS, DSR and CD set, as
 * with a device attached). Every other call, and these calls on a real port, go on to libc.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FD 4096

static int lines[MAX_FD];
static char known[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FD || !arg
        || (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        || !isatty(fd))
        return rc;

    if (!known[fd]) {
        lines[fd] = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        known[fd] = 1;
    }
    bits = (int *)arg;
    if (request == TIOCMGET)
        *bits = lines[fd];
    else if (request == TIOCMSET)
        lines[fd] = (lines[fd] & ~(TIOCM_DTR | TIOCM_RTS)) | (*bits & (TIOCM_DTR | TIOCM_RTS));
    else if (request == TIOCMBIS)
        lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS);
    else
        lines[fd] &= ~(*bits & (TIOCM_DTR | TIOCM_RTS));
    return 0;
}
