/*
 * Stand-in for the two Windows calls that WindowMOD1 makes (GetForegroundWindow, SetWindowPos).
 * There is no window manager here: the player's window is handle 1, and SetWindowPos prints the
 * window's new place and size.
 */
#include <stdio.h>
#include <stdint.h>

intptr_t GetForegroundWindow(void)
{
	return 1;
}

int SetWindowPos(intptr_t hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, unsigned int uFlags)
{
	if (hWnd == 0)
		return 0;
	printf("window %ld moved to %d,%d size %dx%d\n", (long)hWnd, x, y, cx, cy);
	fflush(stdout);
	return 1;
}
