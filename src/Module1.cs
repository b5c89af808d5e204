using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

/// <summary>
/// Shared helpers of the program: native memory for the pointer blocks, a millisecond clock for
/// the serial waits, and the flags that the graphic page keeps between its events.
/// </summary>
public static unsafe class Module1
{
    public static int CtrlSysVar;
    public static bool LockGraphicMode;
    public static bool LockGraphicColorCtrl;
    public static bool LockCutLine;

    public static void* @new(uint size)
    {
        return malloc(size);
    }

    public static void* malloc(uint size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    public static void free(void* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    /// <summary>
    /// Milliseconds from a fixed point; only differences between two calls mean anything.
    /// </summary>
    public static double clock()
    {
        return Stopwatch.GetTimestamp() * 1000.0 / Stopwatch.Frequency;
    }
}
