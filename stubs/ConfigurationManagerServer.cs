// Stand-in for the COM server that `new ConfigurationManager()` activates on Windows; these machines
// have no COM. Each member does the least that answers from what it was given, and the licence
// check always refuses.
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using torneTec.XDeskFrameLib2;

	public class ConfigurationManagerServer : ConfigurationManager, IComponentInitialize, IComponentInitialize2, IComponentFinalize, _IDSSignalChainComponent, IDSConfigMgrProperties
	{
		private object m_Owner;
		private readonly Dictionary<string, string[]> m_Components = new Dictionary<string, string[]>();

		public string CustomFunctionDir { get; set; }

		public void Connect(object punkOwner, object varReserved) { m_Owner = punkOwner; }

		public string GetResourcePath(object varProduct, object varLocale)
		{
			return Path.Combine(AppContext.BaseDirectory, Convert.ToString(varProduct), Convert.ToString(varLocale));
		}

		public void ConnectToOtherComponents() { }
		public void InsertGUIElements() { }
		public void StartupCompleted() { }
		public void FinalizeInitialization() { }
		public void ShutDownRequest(out sbyte pbIsPossible) { pbIsPossible = 1; }
		public void StartShutdown(out sbyte pbStopShutdown) { pbStopShutdown = 0; }
		public void RemoveNonPersistentGUIElements() { }
		public void RemoveGUIElements() { }
		public void RemoveComponentConnections() { }
		public void Disconnect() { m_Owner = null; }

		public void Exist(string bstrComponent, out int pInitialized)
		{
			pInitialized = m_Owner != null && m_Components.ContainsKey(bstrComponent) ? 1 : 0;
		}

		public void ConfigureComponent(string bstrOperation, object[] safearray)
		{
			m_Components[bstrOperation] = Array.ConvertAll(safearray, Convert.ToString);
		}

		public void GetMethodCount(string bstrComponent, ref int lCount) { lCount = m_Components[bstrComponent].Length; }
		public void GetSupportedMethods(string bstrComponent, ref string[] safearray) { safearray = (string[])m_Components[bstrComponent].Clone(); }
		public void GetSupportedComponents(ref string[] safearray) { safearray = m_Components.Keys.ToArray(); }
		public void GetComponentsCount(out int lCount) { lCount = m_Components.Count; }
		public void ExtendedLicenseCheck(string bstrRequiredLicense, ref int lResult) { lResult = 0; }
	}
}
