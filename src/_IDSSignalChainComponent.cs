/*
 * Declares the dual COM interface for signal-chain queries: checking whether a component exists,
 * configuring it, listing its methods and the supported components, counting them, and checking a
 * license. Results come back through out and ref parameters instead of return values.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Being dual, the interface is called both through its vtable, whose layout follows the
	/// declaration order, and through IDispatch by the ids 1 to 7, so reordering members or
	/// changing ids breaks callers.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("2C194E83-3CD8-4D8E-87A9-82E5AFD6F715")]
	public interface _IDSSignalChainComponent
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void Exist([In, MarshalAs(UnmanagedType.BStr)] string bstrComponent, out int pInitialized);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void ConfigureComponent([In, MarshalAs(UnmanagedType.BStr)] string bstrOperation, [In] object[] safearray);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		void GetMethodCount([In, MarshalAs(UnmanagedType.BStr)] string bstrComponent, [In, Out] ref int lCount);
		/// <summary>
		/// The string array crosses as a SAFEARRAY of BSTRs and may be replaced by the callee.
		/// </summary>
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		void GetSupportedMethods([In, MarshalAs(UnmanagedType.BStr)] string bstrComponent, [In, Out] ref string[] safearray);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		void GetSupportedComponents([In, Out] ref string[] safearray);
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		void GetComponentsCount(out int lCount);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		void ExtendedLicenseCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrRequiredLicense, [In, Out] ref int lResult);
	}
}
