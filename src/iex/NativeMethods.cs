/*
 * Win32 entry points to load a module, take a bitmap from it by numeric id, then free the bitmap
 * and the module.
 */
using System;
using System.Runtime.InteropServices;

namespace iex
{
    /// <summary>
    /// Win32 calls that load a bitmap resource from a module.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// A zero return means no bitmap was loaded.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern IntPtr LoadBitmap(IntPtr hInstance, int lpBitmapName);

        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool FreeLibrary(IntPtr hModule);
    }
}
