using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace UTime.Net {
    // The local clock, which the Set of SntpClient, TimeClient and HtpClient adjusts.
    static class Clock {
        // NTP timestamps and RFC 868 times both count seconds from here.
        public static readonly DateTime Epoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME {
            public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
        }

        // "kernel32" without ".dll": Mono maps "kernel32.dll" onto its runtime, which has no
        // SetSystemTime.
        [DllImport("kernel32", SetLastError = true)]
        private static extern bool SetSystemTime(ref SYSTEMTIME time);

        // Sets the local clock to UTC now plus the offset in milliseconds.
        public static void Set(double offset) {
            DateTime t = DateTime.UtcNow.AddMilliseconds(offset);
            SYSTEMTIME st = new SYSTEMTIME();
            st.wYear = (ushort)t.Year;
            st.wMonth = (ushort)t.Month;
            st.wDayOfWeek = (ushort)t.DayOfWeek;
            st.wDay = (ushort)t.Day;
            st.wHour = (ushort)t.Hour;
            st.wMinute = (ushort)t.Minute;
            st.wSecond = (ushort)t.Second;
            st.wMilliseconds = (ushort)t.Millisecond;
            if (!SetSystemTime(ref st)) {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }
    }
}
