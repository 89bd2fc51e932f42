/*
 * Stand-in for the serial device that FileStart2 watches (not a driver): a library preloaded into
 * mono (LD_PRELOAD) that answers the modem-line ioctls a pseudo-terminal refuses. Where the real
 * TIOCMGET fails, CTS is read from the file named by FS2_CTS ("1" high, anything else low); where
 * the DTR and RTS sets fail, they succeed. Every other call goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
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
    if (result != -1)
        return result;

    if (request == TIOCMGET) {
        const char *name = getenv("FS2_CTS");
        FILE *file = name ? fopen(name, "r") : NULL;
        int high = file && fgetc(file) == '1';

        if (file)
            fclose(file);
        *(int *)arg = high ? TIOCM_CTS : 0;
        return 0;
    }
    if (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)
        return 0;
    return result;
}
