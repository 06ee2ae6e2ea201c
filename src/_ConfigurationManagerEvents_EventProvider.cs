/*
 * Holds the connection-point state for the manager's events: the constructor casts the wrapped COM
 * object to IConnectionPointContainer, and Init asks that container for one connection point by a
 * fixed interface id and creates the list for sink helpers.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System;
	using System.Collections;

	internal sealed class _ConfigurationManagerEvents_EventProvider : _ConfigurationManagerEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		#region Constructor

		private void Init()
		{
			Guid tmp_guid = new Guid(new byte[] {0xDF,0x4B,0x50,0xF4,0xF2,0x3A,0xD7,0x46,0x80,0xFF,0x56,0xD8,0x04,0x34,0x12,0x06});
			// A failing HRESULT surfaces as an exception here, leaving m_ConnectionPoint unset and
			// the sink list not created.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public _ConfigurationManagerEvents_EventProvider(System.Object RCWIUnknown)
		{
			// The cast throws InvalidCastException if the object is not a connection-point
			// container; the connection point and the sink list stay null until Init runs.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWIUnknown;
		}

		#endregion

		#region _ConfigurationManagerEvents_Event Members

		#endregion

		#region System.IDisposable Members

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		#endregion

		#region Implementation

		#endregion
	}
}
