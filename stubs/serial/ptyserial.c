/*
 * Stand-in for the parts of a real serial port that a pseudo-terminal lacks, for LD_PRELOAD under
 * Mono on Linux, so that the pty of the instrument stand-in (stubs/indicator/, linked at e.g.
 * /dev/ttyUSB9) can be opened as a serial port:
 * - Mono's SerialPort.Open sets DTR/RTS through ioctl(TIOCMGET/TIOCMSET), which a pty refuses.
 *   TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on it here: the line state is kept per file
 *   descriptor (CTS, DSR and CD set, as with a device attached).
 * - A pty always carries 8 data bits without parity, and libc's tcsetattr then fails with EINVAL
 *   for a 7-bit or parity frame. On a pty the other settings are applied with 8 bits, no parity.
 * Every other call, and these calls on a real port, go on to libc.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FD 4096

static int (*real_ioctl)(int, unsigned long, ...);
static int lines[MAX_FD];
static char known[MAX_FD];

/* A pseudo-terminal here: a terminal that refuses the modem-control ioctls. */
static int is_pty(int fd)
{
    int bits;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return isatty(fd) && real_ioctl(fd, TIOCMGET, &bits) == -1 && (errno == ENOTTY || errno == EINVAL);
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if ((request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        || fd < 0 || fd >= MAX_FD || !arg || !is_pty(fd))
        return real_ioctl(fd, request, arg);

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

int tcsetattr(int fd, int actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios frame;
    int rc;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, actions, termios_p);
    if (rc == -1 && errno == EINVAL && is_pty(fd)) {
        frame = *termios_p;
        frame.c_cflag = (frame.c_cflag & ~(CSIZE | PARENB | PARODD)) | CS8;
        rc = real_tcsetattr(fd, actions, &frame);
    }
    return rc;
}
