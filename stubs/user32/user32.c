/* Stands in for the Windows user32 library, which Mono lacks. Under X11 the window manager
   decides which window comes to the front, so this only reports success for a window handle. */
int SetForegroundWindow(void *hWnd)
{
    return hWnd != 0;
}
