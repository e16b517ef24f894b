using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

internal partial class Module1
{
	/// <summary>
	/// Builds a slot in the storage that slot points at, around a native function pointer to the
	/// managed callback. Pair it with DestroyDelegateSlot, then delete.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("backend",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe boost.OpaqueBlob027* ConstructDelegateSlot(boost.OpaqueBlob027* slot, IntPtr callback);

	/// <summary>
	/// Destroys the slot's callback. The slot's memory stays allocated until delete.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("backend",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DestroyDelegateSlot(boost.OpaqueBlob027* slot);

	/// <summary>
	/// Constructs a native string in place, in storage the caller has already reserved.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("backend",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ConstructNativeText(NativeLayouts.NativeText* text, [MarshalAs(UnmanagedType.U1)] bool built, ulong length);

	/// <summary>
	/// The native string's UTF-8 text. Its layout: 16 bytes of inline text or a heap pointer, then
	/// the length, then the capacity; the pointer is used once the capacity is 16 or more.
	/// </summary>
	internal static unsafe string NativeTextToString(NativeLayouts.NativeText* text)
	{
		byte* bytes = (byte*)text;
		ulong length = *(ulong*)(bytes + 16);
		if (*(ulong*)(bytes + 24) >= 16)
			bytes = *(byte**)bytes;
		return Encoding.UTF8.GetString(bytes, (int)length);
	}
}
