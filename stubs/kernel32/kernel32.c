/*
 * Stand-in for kernel32.dll on Linux: the three entries that StylusPenWrapper calls, on top of
 * dlopen, dlsym and dlclose. Mono reaches it through the dllmap in VCSystemTray's App.config
 * (see README).
 */
#include <dlfcn.h>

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
