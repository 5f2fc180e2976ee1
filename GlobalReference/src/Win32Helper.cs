using System;
using System.Text;
using System.Windows.Forms;

namespace GlobalReference
{
    /// <summary>
    /// The shell folder lookup and the idle time that Helper and the auto-lock timer use, done with
    /// .NET calls so they also work where shell32/user32 are missing (Mono on Linux).
    /// </summary>
    public static class Win32Helper
    {
        private static DateTime lastInputTime = DateTime.Now;

        /// <summary>
        /// Notes the time of every keyboard or mouse message the program receives.
        /// </summary>
        private class InputMessageFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYFIRST..WM_KEYLAST and WM_MOUSEFIRST..WM_MOUSELAST
                if ((m.Msg >= 0x0100 && m.Msg <= 0x0109) || (m.Msg >= 0x0200 && m.Msg <= 0x020E))
                {
                    lastInputTime = DateTime.Now;
                }
                return false;
            }
        }

        static Win32Helper()
        {
            Application.AddMessageFilter(new InputMessageFilter());
        }

        /// <summary>
        /// The item id is the CSIDL number itself (26 is CSIDL_APPDATA); the numbers of
        /// Environment.SpecialFolder are the same. Returns 0 (S_OK).
        /// </summary>
        public static int SHGetSpecialFolderLocation(IntPtr hwndOwner, int nFolder, out IntPtr ppidl)
        {
            ppidl = new IntPtr(nFolder);
            return 0;
        }

        public static bool SHGetPathFromIDList(IntPtr pidl, StringBuilder pszPath)
        {
            pszPath.Append(Environment.GetFolderPath((Environment.SpecialFolder)pidl.ToInt32()));
            return pszPath.Length > 0;
        }

        /// <summary>
        /// Whole minutes since the user's last keyboard or mouse input to this program.
        /// </summary>
        public static int GetLastInputTimeMinute()
        {
            return (int)(DateTime.Now - lastInputTime).TotalMinutes;
        }
    }
}
