/*
 * Turns an Outlook window object into a WinForms IWin32Window by finding its native handle. The
 * constructor reads the window's Caption through late-bound reflection, then asks FindWindow for a
 * top-level window that has that title and a fixed class name. OutlookDialog builds one for
 * Outlook's active window.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;

namespace OutlookToZip
{
    /// <summary>
    /// Outlookオブジェクトのウィンドウハンドルを解決するヘルパークラスです
    /// </summary>
    public class OfficeWin32Window : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// プロパティ readonly Handle の実装
        /// </summary>
        public IntPtr Handle
        {
            // Stays IntPtr.Zero when FindWindow finds no matching window, because FindWindow then
            // returns NULL.
            get { return _windowHandle; }
        }

        /// <summary>
        /// ウィンドウハンドル
        /// </summary>
        private IntPtr _windowHandle = IntPtr.Zero;

        /// <summary>
        /// OfficeWin32Windowクラスを初期化します
        /// </summary>
        public OfficeWin32Window(object windowObject)
        {
            // ウィンドウの Caption を取得
            var caption = windowObject.GetType().InvokeMember(
            "Caption",
            BindingFlags.GetProperty,
            null,
            windowObject,
            null
            ).ToString();

            // ウィンドウハンドルを探す
            _windowHandle = NativeMethods.FindWindow("rctrl_renwnd32\0", caption);
        }
        /// <summary>
        /// FindWindow looks only at top-level windows. If several have the same caption, Windows
        /// decides which one is returned.
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// 指定された文字列を含むウィンドウのハンドルを取得します。子ウィンドウは捜しません。
            /// </summary>
            /// <returns>ウィンドウのハンドル。</returns>
            /// <param name="className">クラス名をあらわす文字列。|nullを指定すると、すべてのクラス名に一致します|</param>
            /// <param name="windowName">ウィンドウ名をあらわす文字列。|nullを指定すると、すべてのウィンドウ名に一致します|</param>
            [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
            internal static extern IntPtr FindWindow([MarshalAs(UnmanagedType.LPStr)] string className, [MarshalAs(UnmanagedType.LPStr)] string windowName);
        }

    }

    /// <summary>
    /// Gives dialogs a handle to Outlook's current window, for use as their owner.
    /// </summary>
    public static class OutlookDialog
    {
        /// <summary>
        /// OutlookウィンドウのOfficeWin32Windowオブジェクトを返します
        /// </summary>
        public static OfficeWin32Window GetActiveWindowHwnd()
        {
            // ActiveWindow may return an Explorer or an Inspector, and both have a Caption, so the
            // constructor reads that property by name.
            return new OfficeWin32Window(Globals.ThisAddIn.Application.ActiveWindow());
        }
    }

}
