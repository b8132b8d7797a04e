using System;
using System.Runtime.InteropServices;

/// <summary>
/// Helper class for windows native alerts
/// https://stackoverflow.com/a/2623086
/// </summary>
public static class NativeWinAlert {
    public enum DialogButton : uint
    {
        /// <summary>
        /// The message box contains one push button: OK. This is the default.
        /// </summary>
        MB_OK            = 0x00000000,
        /// <summary>
        /// The message box contains two push buttons: OK and Cancel.
        /// </summary>
        MB_OK_CANCEL     = 0x00000001,
        /// <summary>
        /// The message box contains three push buttons: Abort, Retry, and Ignore.
        /// </summary>
        MB_ABORTRETRYIGNORE  = 0x00000002,
    
        // There's many more
    }

    public enum DialogIcon : uint
    {
        /// <summary>
        /// A stop-sign icon appears in the message box.
        /// </summary>
        MB_ICONSTOP = 0x00000010,
    }

    public enum DialogResult : int
    {
        /// <summary>
        /// MessageBox returns 0 when it fails.
        /// </summary>
        None =0,
        /// <summary>
        /// The OK button was selected.
        /// </summary>
        OK = 1,
        /// <summary>
        /// The Cancel button was selected.
        /// </summary>
        Cancel = 2,
        /// <summary>
        /// The Abort button was selected.
        /// </summary>
        Abort = 3,
        /// <summary>
        /// The Retry button was selected.
        /// </summary>
        Retry = 4,
        /// <summary>
        /// The Ignore button was selected.
        /// </summary>
        Ignore = 5,
        /// <summary>
        /// The Yes button was selected.
        /// </summary>
        Yes = 6,
        /// <summary>
        /// The No button was selected.
        /// </summary>
        No = 7,
    }
    
    public static string productName;
    
    [DllImport("User32.dll")]
    public static extern IntPtr FindWindow(string lpszClass, string lpszTitle);
    
    /// <summary>
    /// Unicode binds the wide-character MessageBox, so text is passed as UTF-16. SetLastError keeps
    /// the failure cause for Marshal.GetLastWin32Error when the result is None.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)] 
    static extern DialogResult MessageBox(
        IntPtr hwnd,
        String lpText, 
        String lpCaption,
        uint uType
    );
    
    /// <summary>
    /// FindWindow with a null class matches on the window title alone. If productName is unset or
    /// matches no window, the handle is IntPtr.Zero and the box opens without an owner window.
    /// </summary>
    public static IntPtr GetWindowHandle() 
        => FindWindow(null, productName);

    /// <summary>
    /// Only the icon bit is set, so the button bits are zero (MB_OK) and just an OK button appears.
    /// </summary>
    public static DialogResult Error(string text, string caption) 
        => MessageBox(GetWindowHandle(), text, caption,
            (uint) DialogIcon.MB_ICONSTOP );
    public static DialogResult InfoOkCancel(string text, string caption) 
        => MessageBox(GetWindowHandle(), text, caption,
            (uint) DialogButton.MB_OK_CANCEL );
    
}
