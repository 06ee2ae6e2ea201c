// Stand-in for the hosting frame's interop library, whose type library no registry serves: the
// interfaces hold only the members ConfigurationManagerClass implements, and their Guids are new,
// not the frame's.
namespace torneTec.XDeskFrameLib2
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("28923C03-3894-4191-9BDE-932CF4D2E747")]
	public interface IComponentInitialize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object punkOwner, [In, MarshalAs(UnmanagedType.Struct)] object varReserved);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetResourcePath([In, Optional, MarshalAs(UnmanagedType.Struct)] object varProduct, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varLocale);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConnectToOtherComponents();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertGUIElements();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartupCompleted();
	}

	[ComImport]
	[Guid("B03FA55A-D8CB-4048-810E-148C2146DCF8")]
	public interface IComponentInitialize2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FinalizeInitialization();
	}

	[ComImport]
	[Guid("6A4ABC61-182F-494D-931B-7565EA2557AF")]
	public interface IComponentFinalize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShutDownRequest(out sbyte pbIsPossible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartShutdown(out sbyte pbStopShutdown);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveNonPersistentGUIElements();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveGUIElements();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveComponentConnections();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disconnect();
	}
}
