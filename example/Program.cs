/*
 * Gives a native STATIC window the title stored in NativeWinAlert.productName, then prints the
 * window handle and the results of two NativeWinAlert prompts in call order.
 */
using System;
using System.Runtime.InteropServices;

NativeWinAlert.productName = "Example Game";
CreateWindowEx(0, "STATIC", NativeWinAlert.productName, 0, 0, 0, 640, 480, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
Console.WriteLine(NativeWinAlert.GetWindowHandle());
Console.WriteLine(NativeWinAlert.InfoOkCancel("Quit?", "Quit"));
Console.WriteLine(NativeWinAlert.Error("Save failed.", "Error"));

// Plain Win32 import, and the returned handle is not used.
[DllImport("user32.dll")]
static extern IntPtr CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle,
    int X, int Y, int nWidth, int nHeight, IntPtr hWndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);
