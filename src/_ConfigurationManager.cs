/*
 * Declares the empty dual, dispatchable interface under the coclass interface's Guid.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("21ADCEC2-268F-4A71-B47A-EE6A36C389CF")]
	public interface _ConfigurationManager
	{
	}
}
