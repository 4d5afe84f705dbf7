/* Stand-in for the modem lines that a pseudo-terminal lacks: Mono's SerialPort.Open reads and sets
 * them (TIOCMGET, TIOCMSET), which a pty refuses with ENOTTY. Loaded with LD_PRELOAD, this answers
 * those two calls on a terminal as if no line were raised; every other call goes to the kernel.
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*kernel_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!kernel_ioctl)
        kernel_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = kernel_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
