/* Stand-in for the modem lines of a serial device: a pseudo-terminal has no DTR/RTS/CTS lines and
 * refuses their ioctls ("Inappropriate ioctl for device"), which Mono's SerialPort makes on open.
 * Loaded with LD_PRELOAD, this lets TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed (TIOCMGET reads
 * no line set) and passes every other ioctl on.
 *   gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) {
        if (real_ioctl(fd, request, arg) == 0)
            return 0;
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
