/*
 * Stand-in for Windows' user32.dll, so that JNote runs where Windows is not the host.
 * It holds only the entry points JNote calls (src/SystemCalls.cs).
 * Mono's windows are not Win32 windows: there is no scroll state to read or write,
 * and bringing a window to the front is left to the X window manager.
 * Built into the output folder as libuser32.so by JNote.csproj.
 */
#include <string.h>

typedef struct {
    unsigned int cbSize;
    unsigned int fMask;
    int nMin;
    int nMax;
    unsigned int nPage;
    int nPos;
    int nTrackPos;
} SCROLLINFO;

/* Reports an empty scroll range: the caller restores nothing it did not read. */
int GetScrollInfo(void *hwnd, int fnBar, SCROLLINFO *lpsi)
{
    unsigned int size = lpsi->cbSize;
    unsigned int mask = lpsi->fMask;
    memset(lpsi, 0, sizeof(SCROLLINFO));
    lpsi->cbSize = size;
    lpsi->fMask = mask;
    return 0;
}

/* Nothing to set on a window that has no Win32 scroll bar; returns the position it was given. */
int SetScrollInfo(void *hwnd, int fnBar, const SCROLLINFO *lpsi, int fRedraw)
{
    return lpsi->nPos;
}

/* The window manager decides which window is in front; the call always succeeds. */
int SetForegroundWindow(void *hWnd)
{
    return 1;
}
