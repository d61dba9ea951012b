/*
 * Describes one module of a Toolhelp snapshot, with fields in the order that Module32First and
 * Module32Next fill by reference.
 */
using System;
using System.Runtime.InteropServices;

namespace SmartEnergySaver
{
    struct ModuleEntry32
    {
        /// <summary>
        /// Set this to the struct's marshaled size before calling Module32First, or the call fails.
        /// </summary>
        internal uint dwSize;
        internal uint th32ModuleID;
        internal uint th32ProcessID;
        internal uint GlblcntUsage;
        internal uint ProccntUsage;
        internal IntPtr modBaseAddr;
        internal uint modBaseSize;
        internal IntPtr hModule;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        internal string szModule;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        internal string szExePath;
    };
}
