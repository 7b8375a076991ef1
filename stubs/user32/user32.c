/*
 * Stand-in for the one Windows user32 function that a job reaches: GetWindowThreadProcessId,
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
