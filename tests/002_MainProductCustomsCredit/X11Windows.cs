using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Starts a WinForms program under Mono on the tests' X display, reads the titles of the
    /// top-level windows (_NET_WM_NAME) to see whether it shows its message box or its main
    /// window, then closes that window as a user would (WM_DELETE_WINDOW).
    /// </summary>
    public static class X11Windows
    {
        const string Lib = "libX11.so.6";
        delegate int ErrorHandler(IntPtr display, IntPtr error);
        static readonly ErrorHandler IgnoreErrors = (d, e) => 0;
        [DllImport(Lib)] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport(Lib)] static extern int XCloseDisplay(IntPtr display);
        [DllImport(Lib)] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(Lib)] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(Lib)] static extern IntPtr XSetErrorHandler(ErrorHandler handler);
        [DllImport(Lib, EntryPoint = "XSetErrorHandler")] static extern IntPtr XRestoreErrorHandler(IntPtr handler);
        [DllImport(Lib)] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport(Lib)] static extern int XGetWindowProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr offset, IntPtr length, bool delete, IntPtr type, out IntPtr actualType, out int actualFormat, out IntPtr items, out IntPtr bytesAfter, out IntPtr data);
        [DllImport(Lib)] static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] xevent);
        [DllImport(Lib)] static extern int XFree(IntPtr data);

        /// <summary>Titles of the top-level windows not in old (each window seen is added to seen); the one titled close (if any) is asked to close.</summary>
        static List<string> Titles(string close = null, ICollection<IntPtr> old = null, ICollection<IntPtr> seen = null)
        {
            var titles = new List<string>();
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            if (display == IntPtr.Zero) return titles;
            IntPtr previous = XSetErrorHandler(IgnoreErrors);
            try
            {
                IntPtr name = XInternAtom(display, "_NET_WM_NAME", false);
                if (XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out int count) == 0) return titles;
                for (int i = 0; i < count; i++)
                {
                    IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                    seen?.Add(window);
                    if (old != null && old.Contains(window)) continue;
                    if (XGetWindowProperty(display, window, name, IntPtr.Zero, (IntPtr)1024, false, IntPtr.Zero, out _, out _, out IntPtr items, out _, out IntPtr data) != 0 || data == IntPtr.Zero) continue;
                    byte[] text = new byte[(long)items];
                    Marshal.Copy(data, text, 0, text.Length);
                    XFree(data);
                    titles.Add(Encoding.UTF8.GetString(text));
                    if (titles[titles.Count - 1] != close) continue;
                    // ClientMessage (33) WM_PROTOCOLS / WM_DELETE_WINDOW, format 32: the window's close box
                    long[] xevent = new long[24];
                    xevent[0] = 33; xevent[2] = 1; xevent[3] = (long)display; xevent[4] = (long)window;
                    xevent[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false); xevent[6] = 32;
                    xevent[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
                    XSendEvent(display, window, false, IntPtr.Zero, xevent);
                }
                if (children != IntPtr.Zero) XFree(children);
            }
            finally
            {
                XRestoreErrorHandler(previous);
                XCloseDisplay(display);
            }
            return titles;
        }

        /// <summary>
        /// Starts exe with args and waits (up to 30 s) for a window titled title; returns the titles
        /// of the windows made since the start. That window is then closed; ended tells whether the program ended by itself
        /// within 10 s after that (otherwise it is killed).
        /// </summary>
        public static List<string> StartAndClose(string exe, string args, string title, out bool ended)
        {
            var old = new HashSet<IntPtr>();
            Titles(null, null, old);
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 300 && !p.HasExited && !Titles(null, old).Contains(title); i++) Thread.Sleep(100);
                Thread.Sleep(500);
                List<string> titles = Titles(title, old);
                ended = p.WaitForExit(10000);
                return titles;
            }
            finally
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
            }
        }
    }
}
