/*
 * Stand-in for kernel32.dll on Linux: the four entries that StylusPenWrapper imports, on top of
 * dlopen, dlsym, dlclose and errno. Mono reaches it through the dllmap in VCSystemTray's
 * App.config (see README).
 */
#include <dlfcn.h>
#include <errno.h>

void *LoadLibrary(const char *fileName)
{
    return dlopen(fileName, RTLD_NOW);
}

void *GetProcAddress(void *module, const char *procName)
{
    return dlsym(module, procName);
}

/* A Win32 BOOL: non-zero on success. */
int FreeLibrary(void *module)
{
    return dlclose(module) == 0;
}

int GetLastError(void)
{
    return errno;
}
