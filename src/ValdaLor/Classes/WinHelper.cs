/*
 * Wraps two Windows services: a WMI query that returns a shortened operating-system name, and a
 * P/Invoke declaration of the user32 MapWindowPoints call. GetWindowsVersion never throws; on
 * failure it returns whatever text it had built so far, often empty.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using System.Security.Cryptography;

namespace ValdaLor.Classes
{
    public class WinHelper
    {
        #region OsVersion

        public static string GetWindowsVersion(bool withArchitecture)
        {
            string str = "";
            try
            {
                using (var searcher = new System.Management.ManagementObjectSearcher("SELECT Caption,OSArchitecture FROM Win32_OperatingSystem"))
                {
                    var info = searcher.Get();

                    if (info != null)
                    {
                        // Only the first instance is used; a caption "Microsoft Windows 10 Pro"
                        // with architecture "64-bit" becomes "10 Pro 64-bit".
                        foreach (var os in info)
                        {
                            str = os["Caption"].ToString();
                            if (withArchitecture)
                            {
                                // A failure reading the architecture is caught on its own, so the
                                // caption is still returned.
                                try
                                {
                                    str += " " + os["OSArchitecture"].ToString();
                                }
                                catch { }
                            }
                            str = str.
                                Replace("Microsoft", "").
                                Replace("Windows", "").
                                Replace("Professional", "").
                                Replace("بيت", "").
                                Trim();
                            break;
                        }
                    }
                }
            }
            catch
            {
            }

            return str;
        }

        /// <summary>
        /// Converts pt from hWndFrom's client coordinates to hWndTo's; cPoints is the number of
        /// points, 1 for this single ref Point.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapWindowPoints", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int MapWindowPoints(
            IntPtr hWndFrom,
            IntPtr hWndTo,
            [In, Out] ref Point pt,
            [MarshalAs(UnmanagedType.U4)] int cPoints);

        #endregion

    }
}
