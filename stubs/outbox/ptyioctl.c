/*
 * Part of the output-box stand-in (a device, not part of the program; not rebuilt with it).
 * LD_PRELOAD library built by start.sh with the machine's gcc and preloaded into mono only.
 * Mono's SerialPort.Open sets DTR/RTS through the modem-line ioctls, which a pty refuses
 * with ENOTTY. For a pty (/dev/pts/N) this answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC as
 * success; every other ioctl goes to the real one.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <sys/ioctl.h>

static int modem_lines;

static int is_pty(int fd)
{
    char link[64], target[64];
    snprintf(link, sizeof link, "/proc/self/fd/%d", fd);
    ssize_t n = readlink(link, target, sizeof target - 1);
    if (n <= 0)
        return 0;
    target[n] = '\0';
    return strncmp(target, "/dev/pts/", 9) == 0;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
    {
        int *lines = arg;
        if (request == TIOCMGET) *lines = modem_lines;
        else if (request == TIOCMSET) modem_lines = *lines;
        else if (request == TIOCMBIS) modem_lines |= *lines;
        else modem_lines &= ~*lines;
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
