/*
 * Forces a full garbage collection and then has Windows trim the process working set, lowering
 * resident memory after large loads.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public static class MemoryUtils
    {
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize,
                                                          int maximumWorkingSetSize);

        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern int SetProcessWorkingSetSizeNative(IntPtr process, IntPtr minimumWorkingSetSize,
                                                                 IntPtr maximumWorkingSetSize);

        /// <summary>
        /// Sometimes it is necessary to flush the memory of the app.
        /// Typically happens big memory-loads. 
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            // Lets finalizers of the objects just found unreachable run before the working set is
            // trimmed.
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to remove as many pages as possible from
                // the working set; the IntPtr overload gives them native pointer width.
                SetProcessWorkingSetSizeNative(Process.GetCurrentProcess().Handle, new IntPtr(-1), new IntPtr(-1));
            }
        }
    }
}
