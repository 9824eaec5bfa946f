/* Stand-in for the Windows host under Mono (loaded with LD_PRELOAD): kernel32 AllocConsole/GetConsoleWindow
   (no console window, so user32 ShowWindow is never called) and uname() reporting Windows 10 22H2 (10.0.19045). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <sys/utsname.h>

int AllocConsole(void) { return 1; }
void *GetConsoleWindow(void) { return NULL; }

int uname(struct utsname *buf)
{
    int (*real)(struct utsname *) = (int (*)(struct utsname *))dlsym(RTLD_NEXT, "uname");
    int rc = real(buf);
    if (rc == 0)
        strcpy(buf->release, "10.0.19045");
    return rc;
}
