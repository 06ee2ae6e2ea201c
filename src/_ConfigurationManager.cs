namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(0x1040)]
	[Guid("21ADCEC2-268F-4A71-B47A-EE6A36C389CF")]
	public interface _ConfigurationManager
	{
	}
}
