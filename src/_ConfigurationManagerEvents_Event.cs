namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Joins the source interface to the event provider that the runtime creates for the coclass.
	/// </summary>
	[ComEventInterface(typeof(_ConfigurationManagerEvents), typeof(_ConfigurationManagerEvents_EventProvider))]
	[ComVisible(false)]
	public interface _ConfigurationManagerEvents_Event
	{
	}
}
