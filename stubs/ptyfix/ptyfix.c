/* Stand-in helper for the data-acquisition module stub: an LD_PRELOAD library that lets Mono's
 * SerialPort use a pty (socat pty pair). Not the device's firmware.
 * 1. A pty has no modem lines, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY and Mono's
 *    SerialPort.Open throws "Inappropriate ioctl for device". On a pty slave those four requests
 *    succeed here (TIOCMGET reports DTR|RTS|CTS|DSR|CD); every other ioctl is passed through.
 * 2. The pty driver keeps CS8 and no parity; glibc's tcsetattr reads the settings back and fails
 *    with EINVAL when parity or data bits did not stick, so setting Parity=Even/Odd or 7 data bits
 *    throws "Invalid argument". On a pty slave that EINVAL is turned into success (the rest of
 *    the settings were applied).
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl      Use: LD_PRELOAD=/path/ptyfix.so mono ... */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)   /* Unix98 pty slaves: majors 136..143 */
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap; va_start(ap, req); void *arg = va_arg(ap, void *); va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if ((req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC) && is_pty(fd)) {
        if (req == TIOCMGET && arg) *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return real(fd, req, arg);
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real) real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int rc = real(fd, act, t);
    if (rc == -1 && errno == EINVAL && is_pty(fd)) { errno = 0; return 0; }
    return rc;
}
