/*
 * Stand-in for the Windows calls that Fence makes and Mono lacks on Linux (shell32, user32,
 * kernel32). Fence.exe.config maps those DLLs to this library with Mono's dllmap. This machine has
 * no taskbar to place the tray popups by and no system-wide keyboard hook, so the calls answer so:
 * SHAppBarMessage reports no taskbar and leaves its data as it was, SetWindowsHookEx sets no hook.
 */
#include <errno.h>
#include <stddef.h>

unsigned int SHAppBarMessage(unsigned int message, void *data)
{
	return 0;
}

void *GetModuleHandle(const char *name)
{
	return NULL;
}

void *SetWindowsHookEx(int id, void *proc, void *module, unsigned int thread)
{
	errno = ENOSYS;
	return NULL;
}

void *CallNextHookEx(void *hook, int code, void *wparam, void *lparam)
{
	return NULL;
}
