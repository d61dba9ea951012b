/*
 * Declares kernel32 Toolhelp calls for walking snapshots: CreateToolhelp32Snapshot returns a
 * handle, the First call reads the first entry, Next calls read the rest until false, and
 * CloseHandle releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace SmartEnergySaver
{
    static class WinApi
    {
        /// <summary>
        /// Snapshot flags; with the module flag the process ID argument picks whose modules are
        /// listed, while the process flag ignores it.
        /// </summary>
        internal static uint TH32CS_SNAPPROCESS = 0x00000002;
        internal static uint TH32CS_SNAPMODULE = 0x00000008;

        [DllImport("kernel32.dll")]
        internal static extern IntPtr CreateToolhelp32Snapshot(uint flags, uint processId);
        [DllImport("kernel32.dll")]
        internal static extern bool Process32First(IntPtr hSnapshot, ref ProcessEntry32 processEntry);
        [DllImport("kernel32.dll")]
        internal static extern bool Process32Next(IntPtr hSnapshot, ref ProcessEntry32 processEntry);
        [DllImport("kernel32.dll")]
        internal static extern bool Module32First(IntPtr hSnapshot, ref ModuleEntry32 lpme);
        [DllImport("kernel32.dll")]
        internal static extern bool Module32Next(IntPtr hSnapshot, ref ModuleEntry32 lpme);
        [DllImport("kernel32.dll")]
        internal static extern bool CloseHandle(IntPtr hObject);
    }
}
