/*
 * ptyline.c - an LD_PRELOAD library for the display stand-in (stubs/display.py).
 *
 * Mono 6.8's SerialPort.Open always sets DTR through the modem-line ioctls, which a
 * pseudo-terminal refuses with ENOTTY/EINVAL, so Open fails with "Inappropriate ioctl
 * for device". This library wraps ioctl() and lets TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC succeed when the real call fails that way (TIOCMGET then reports
 * DTR|RTS|CTS|DSR|CD set). Every other call, and every modem-line call that succeeds or
 * fails otherwise, is passed through unchanged.
 *
 * Build: gcc -shared -fPIC -o build/ptyline.so stubs/ptyline.c -ldl
 * Use:   LD_PRELOAD=$PWD/build/ptyline.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int saved_errno = errno;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (real_ioctl == NULL) {
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
        if (real_ioctl == NULL) {
            errno = ENOSYS;
            return -1;
        }
    }

    r = real_ioctl(fd, request, arg);
    if (r != -1 || (errno != ENOTTY && errno != EINVAL))
        return r;

    switch (request) {
    case TIOCMGET:
        if (arg != NULL)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = saved_errno;
        return 0;
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
        errno = saved_errno;
        return 0;
    default:
        return r;   /* errno still holds the real call's error */
    }
}
