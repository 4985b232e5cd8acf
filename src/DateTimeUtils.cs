/*
 * Wraps the native GetSystemTime and SetSystemTime calls, with one entry point bound to the
 * desktop kernel32 library and one to the Windows CE coredll library. SetSystemDateTime copies a
 * DateTime field by field into the SystemTime struct and passes it to the Windows CE setter. It
 * returns that call's success flag, or false if any exception is raised. The fields are passed
 * through unconverted, so the native setter, which takes UTC, receives whatever clock the caller's
 * DateTime holds.
 */
using System;
using System.Runtime.InteropServices;

namespace PocketAllegro
{
    /// <summary>
    /// This wrapper on native Win32 methods for date and time management tasks.
    /// </summary>
    class DateTimeUtils
    {
        #region native methods
        /// <summary>
        /// SetLastError = true keeps the native error code so that Marshal.GetLastWin32Error can
        /// read it after a failed call.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime", SetLastError = true)]
        public static extern void Win32GetSystemTime(ref SystemTime st);

        [DllImport("coredll.dll", EntryPoint = "GetSystemTime", SetLastError = true)]
        public static extern void WinCEGetSystemTime(ref SystemTime st);

        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        public static extern bool Win32SetSystemTime(ref SystemTime st);

        [DllImport("coredll.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        public static extern bool WinCESetSystemTime(ref SystemTime st);
        #endregion


        #region date/time management methods
        /// <summary>
        /// Change the system's date and time.
        /// </summary>
        /// <param name="dt">The new date and time.</param>
        /// <returns>True on success, false otherwise.</returns>
        public static bool SetSystemDateTime(System.DateTime dt)
        {
            // Stays false when the native call fails or when any exception is caught below.
            bool result = false;

            try
            {
                SystemTime st = new SystemTime();
                st.Year = (ushort)dt.Year;
                st.Month = (ushort)dt.Month;
                st.Day = (ushort)dt.Day;
                // The DayOfWeek enum numbers Sunday as 0 through Saturday as 6, the same scheme
                // the native struct uses.
                st.DayOfWeek = (ushort)dt.DayOfWeek;
                // DateTime.Hour is already 0 to 23, so the modulo leaves it unchanged; for example
                // 23 % 24 = 23.
                st.Hour = (ushort)(dt.Hour % 24);
                st.Minute = (ushort)dt.Minute;
                st.Second = (ushort)dt.Second;
                st.Millisecond = (ushort)dt.Millisecond;

                // On a platform without coredll.dll this throws DllNotFoundException, and the
                // empty catch turns that into a false result.
                result = WinCESetSystemTime(ref st);

                if (result == false)
                {
                    int error = Marshal.GetLastWin32Error();
                }

            }
            catch (Exception)
            {
            }

            return result;
        }
        #endregion

        #region structures
        /// <summary>
        /// Data and time container for system native methods.
        /// </summary>
        public struct SystemTime
        {
            /// <summary>
            /// Field order must match the native SYSTEMTIME layout, where DayOfWeek comes before
            /// Day; reordering these fields would scramble the date passed to the native call.
            /// </summary>
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Millisecond;
        }
        #endregion

    }
}
