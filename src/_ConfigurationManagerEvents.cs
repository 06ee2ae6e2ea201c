/*
 * Declares the empty dispatch-only interface that the coclass names as its event source.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("F4504BDF-3AF2-46D7-80FF-56D804341206")]
	public interface _ConfigurationManagerEvents
	{
	}
}
