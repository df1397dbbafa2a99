/*
 * At startup, moves the foreground window to the top-left corner and sizes it to
 * `START_GUI.screenResolution` through the Win32 `SetWindowPos` call, so it works only on Windows.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

public class WindowMOD1:MonoBehaviour{
    private Rect screenPosition;
    private const uint SWP_SHOWWINDOW = 0x0040;
    [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
    private static extern IntPtr SetWindowLong(IntPtr hwnd, int _nIndex, int dwNewLong);
    private const int GWL_STYLE = -16;
    private const int WS_BORDER = 0x00800000; //窗口有边框
    private const int WS_POPUP = 0x08000000;
    [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
    private static extern bool SetWindowPos(
        IntPtr hWnd, // window handle
        int hWndInsertAfter, // placement-order handle
        int X, // horizontal position
        int Y, // vertical position
        int cx, // width
        int cy, // height
        uint uFlags // window positioning flags
    );

    [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
    private static extern IntPtr GetForegroundWindow();    

	void Start () {
        //纳入窗口控制

        screenPosition = new Rect(0, 0, START_GUI.screenResolution.width, START_GUI.screenResolution.height);
        
        // `GetForegroundWindow` returns whichever window has focus when `Start` runs. An
        // insert-after value of 0 places it at the top of the Z order, and `SWP_SHOWWINDOW` shows
        // it.
        SetWindowPos(GetForegroundWindow(), 0, (int)screenPosition.x, (int)screenPosition.y, (int)screenPosition.width, (int)screenPosition.height, SWP_SHOWWINDOW);
        
    }
	
}
