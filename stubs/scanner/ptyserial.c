/* Stand-in help for the scanner link: lets Mono 6.8 open and set up a pseudo-terminal as a serial
 * port. On a pty the kernel answers the modem-line ioctls with ENOTTY, and a tcsetattr that only
 * changes parity or data bits with EINVAL; Mono treats both as fatal. Here those calls succeed on
 * one modem word per process; everything else is the real call.
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int modem = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int ret = real_ioctl(fd, req, arg);
    if (ret < 0 && (errno == ENOTTY || errno == EINVAL) && isatty(fd) &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        int *bits = (int *)arg;
        if (req == TIOCMGET) *bits = modem;
        else if (req == TIOCMSET) modem = *bits;
        else if (req == TIOCMBIS) modem |= *bits;
        else modem &= ~*bits;
        return 0;
    }
    return ret;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr) real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int ret = real_tcsetattr(fd, act, t);
    if (ret < 0 && errno == EINVAL && isatty(fd)) return 0;
    return ret;
}
