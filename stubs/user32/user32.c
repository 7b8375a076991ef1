/*
 * Stand-in for the Windows user32 functions that a job reaches. GetWindowThreadProcessId is
 * called by the parts' ExcelFile to find the Excel process from its window handle. Mono on Linux
 * has no user32; the part's App.config maps User32.dll to this library (libuser32.so, built
 * beside the exe). The Excel stand-in (stubs/Excel) gives the id of its process as its window
 * handle, so the handle is the process id.
 */
#include <stdint.h>

int GetWindowThreadProcessId(void *hwnd, int *process_id)
{
    if (process_id) *process_id = (int)(intptr_t)hwnd;
    return (int)(intptr_t)hwnd;
}

/*
 * GetSystemMenu and RemoveMenu: 001's LibraryImportFrame takes the Close item out of its window
 * menu. A window of Mono's X11 WinForms has no Windows window menu, so there is no menu handle (0)
 * and nothing is removed (FALSE), as the Windows functions answer for a window without one.
 */
int GetSystemMenu(int hwnd, int revert)
{
    (void)hwnd; (void)revert;
    return 0;
}

int RemoveMenu(int menu, int position, int flags)
{
    (void)menu; (void)position; (void)flags;
    return 0;
}
