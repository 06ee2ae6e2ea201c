namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Coclass interface: <c>new ConfigurationManager()</c> creates ConfigurationManagerClass.
	/// </summary>
	[ComImport]
	[Guid("21ADCEC2-268F-4A71-B47A-EE6A36C389CF")]
	[CoClass(typeof(ConfigurationManagerClass))]
	public interface ConfigurationManager : _ConfigurationManager, _ConfigurationManagerEvents_Event
	{
	}
}
