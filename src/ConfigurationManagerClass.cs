/*
 * Declares a creatable COM class whose every member is extern with InternalCall, so calls run in
 * the native object named by the class GUID, not in managed code. One type carries the start-up
 * and shut-down calls, the signal-chain queries and, through the listed source interface, the
 * manager's events.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// With ClassInterface None no class interface is generated, so COM clients reach these members
	/// only through the implemented interfaces.
	/// </summary>
	[ComImport]
	[Guid("E405C30A-8432-4173-A262-42CA91D3B3A6")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces(typeof(torneTec.ConfigurationDesk.ConfigurationManager._ConfigurationManagerEvents))]
	public class ConfigurationManagerClass : _ConfigurationManager, ConfigurationManager, _ConfigurationManagerEvents_Event, torneTec.XDeskFrameLib2.IComponentInitialize, torneTec.XDeskFrameLib2.IComponentInitialize2, torneTec.XDeskFrameLib2.IComponentFinalize, _IDSSignalChainComponent
	{
		/// <summary>
		/// The owner travels as a raw IUnknown and the reserved argument as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect(
			[In, MarshalAs(UnmanagedType.IUnknown)] object punkOwner, 
			[In, MarshalAs(UnmanagedType.Struct)] object varReserved);

		/// <summary>
		/// Both arguments may be omitted and are sent as VARIANTs; the returned BSTR becomes a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetResourcePath(
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object varProduct, 
			[In, Optional, MarshalAs(UnmanagedType.Struct)] object varLocale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectToOtherComponents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertGUIElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartupCompleted();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinalizeInitialization();

		/// <summary>
		/// The answer arrives as a one-byte signed value in the out parameter, not as a return
		/// value or a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShutDownRequest(out sbyte pbIsPossible);

		/// <summary>
		/// As with ShutDownRequest, the result is a signed byte written to the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartShutdown(out sbyte pbStopShutdown);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveNonPersistentGUIElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveGUIElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveComponentConnections();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Exist(
			[In, MarshalAs(UnmanagedType.BStr)] string bstrComponent, 
			out int pInitialized);

		/// <summary>
		/// The object array crosses as a SAFEARRAY of VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConfigureComponent(
			[In, MarshalAs(UnmanagedType.BStr)] string bstrOperation, 
			[In] object[] safearray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMethodCount(
			[In, MarshalAs(UnmanagedType.BStr)] string bstrComponent, 
			[In, Out] ref int lCount);

		/// <summary>
		/// The array is passed both ways, so the callee may replace it; read the array from the
		/// variable after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSupportedMethods(
			[In, MarshalAs(UnmanagedType.BStr)] string bstrComponent, 
			[In, Out] ref string[] safearray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSupportedComponents([In, Out] ref string[] safearray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetComponentsCount(out int lCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExtendedLicenseCheck(
			[In, MarshalAs(UnmanagedType.BStr)] string bstrRequiredLicense, 
			[In, Out] ref int lResult);
	}
}
