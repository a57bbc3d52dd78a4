/*
 * Stand-in part of the GPS receiver device (not product code): an LD_PRELOAD library.
 * A pseudo-terminal has no modem-control lines, so ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * fail there with ENOTTY and Mono's SerialPort.Open gives up. When the real call fails that way,
 * these four requests are answered with success (no lines set); every other call is left alone.
 * Build: gcc -shared -fPIC -o stubs/pty_ioctl.so stubs/pty_ioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int rc;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	rc = real_ioctl(fd, request, arg);
	if (rc == -1 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		errno = 0;
		return 0;
	}
	return rc;
}
