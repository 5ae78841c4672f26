/*
 * Declares cdecl P/Invoke bindings into the C runtime DLL. memcpy copies count raw bytes and
 * strcpy copies a zero-terminated byte string; every call skips the unmanaged-code permission
 * stack walk.
 */
using System.Runtime.InteropServices;
using System.Security;

internal class Module
{
	[DllImport("MSVCRT.DLL", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* memcpy(void* destination, void* source, uint count);
	[DllImport("MSVCRT.DLL", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* strcpy(sbyte* destination, sbyte* source);
	[DllImport("MSVCRT.DLL", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int cu(void* first, uint size, void* second);
};
