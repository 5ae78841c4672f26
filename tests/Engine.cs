using System;
using System.Runtime.InteropServices;

namespace pr5net.Tests
{
    /// <summary>
    /// The tests' side of the engine stand-in: they use it only where the engine itself would
    /// own memory or write a value.
    /// </summary>
    static class Engine
    {
        [DllImport("PowerRender5Trial.dll")]
        public static extern int Stub_Alloc(int size);

        [DllImport("PowerRender5Trial.dll")]
        public static extern int PR_GetPRGlobals();

        /// <summary>Address of a field of a record laid out as the given mirror.</summary>
        public static IntPtr At(int record, Type mirror, string field)
        {
            return new IntPtr(record + Marshal.OffsetOf(mirror, field).ToInt32());
        }

        /// <summary>Writes a whole record as the engine would have set it up.</summary>
        public static int Record(object mirror)
        {
            int address = Stub_Alloc(Marshal.SizeOf(mirror));
            Marshal.StructureToPtr(mirror, new IntPtr(address), false);
            return address;
        }

        /// <summary>A zero-terminated name buffer of the given capacity.</summary>
        public static unsafe sbyte* Name(string text, int capacity)
        {
            sbyte* buffer = (sbyte*)Stub_Alloc(capacity);
            for (int i = 0; i < text.Length; i++)
                buffer[i] = (sbyte)text[i];
            return buffer;
        }

        public static PR_POINT Point(float x, float y, float z)
        {
            return new PR_POINT { x = x, y = y, z = z };
        }

        public static PR_MATRIX Matrix(float diagonal, float corner)
        {
            return new PR_MATRIX { m00 = diagonal, m11 = diagonal, m22 = diagonal, m33 = diagonal, m03 = corner };
        }
    }
}
