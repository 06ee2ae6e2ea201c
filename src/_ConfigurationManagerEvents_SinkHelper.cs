/*
 * Declares a hidden class implementing _ConfigurationManagerEvents, with a public integer cookie
 * field that its internal constructor sets to 0.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ConfigurationManagerEvents_SinkHelper : _ConfigurationManagerEvents
	{
		public int m_dwCookie;


		#region Constructor

		internal _ConfigurationManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

		#endregion

		#region _ConfigurationManagerEvents Members

		#endregion
	}
}
