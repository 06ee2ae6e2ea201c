/*
 * Declares a hidden, dispatchable COM interface with one read-write string property,
 * CustomFunctionDir, whose value crosses as a BSTR in both directions under a fixed dispatch id.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[Guid("F78F4AA6-AB07-4465-997B-176A2C18B960")]
	public interface IDSConfigMgrProperties
	{
		[DispId(0x60020000)]
		string CustomFunctionDir
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
