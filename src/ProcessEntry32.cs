using System;
using System.Runtime.InteropServices;

namespace SmartEnergySaver
{
    /// <summary>
    /// Field order and types follow the native process entry layout. Set dwSize to the marshaled
    /// size before Process32First.
    /// </summary>
    struct ProcessEntry32
    {
        internal uint dwSize;
        internal uint cntUsage;
        internal uint th32ProcessID;
        internal IntPtr th32DefaultHeapID;
        internal uint th32ModuleID;
        internal uint cntThreads;
        internal uint th32ParentProcessID;
        internal int pcPriClassBase;
        internal uint dwFlags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        internal string szExeFile;
    };
}
