/*
 * Stand-in shim, not part of the GUI: preloaded (LD_PRELOAD) into Mono when the GUI talks to the
 * controller stand-in over a pseudo-terminal. Mono's SerialPort reads and sets the modem lines
 * with TIOCMGET/TIOCMSET, which a pty refuses with ENOTTY; on such a refusal this reports success
 * (TIOCMGET reading 0). Every other call is passed on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
