/* Stand-in for a serial device's modem lines, preloaded by stubs/serial-device: a pseudo-terminal
   refuses the modem-line ioctls, so they are answered here as by a device whose input lines are
   all low; the output lines (DTR, RTS) keep what the caller sets. All other requests go on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int out_lines;

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    int *bits = arg, outputs = TIOCM_DTR | TIOCM_RTS;
    switch (request) {
    case TIOCMGET: *bits = out_lines; return 0;
    case TIOCMSET: out_lines = *bits & outputs; return 0;
    case TIOCMBIS: out_lines |= *bits & outputs; return 0;
    case TIOCMBIC: out_lines &= ~*bits; return 0;
    }
    int (*next)(int, unsigned long, void *) = dlsym(RTLD_NEXT, "ioctl");
    return next(fd, request, arg);
}
