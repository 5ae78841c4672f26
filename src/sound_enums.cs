/*
 * Declares sequential structures for sound data that is exchanged with native code.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace pr5net
{
    /// <summary>
    /// Four 4-byte fields in order, 16 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EAX_REVERBPROPERTIES
    {
        public UInt32 environment;
        public Single fVolume;
        public Single fDecayTime_sec;
        public Single fDamping;
    }

    [StructLayout(LayoutKind.Sequential, Size=4)]
    public struct SND_CHANNEL
    {
        public Int32 Active;
        [MarshalAs(UnmanagedType.SysInt)]
        public System.IntPtr Soundptr;
    }

    /// <summary>
    /// With 4-byte pointers, the three fields fill the declared 12 bytes exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12)]
    public struct SND_WAV
    {
        /// <summary>
        /// Filename holds an address, not a managed string, so its text has to be marshalled
        /// separately.
        /// </summary>
        [MarshalAs(UnmanagedType.SysInt)]
        public System.IntPtr Filename;
        public Int32 Loaded;
        public Int32 lpsb;
    }
}
