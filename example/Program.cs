/*
 * Runs a configuration manager through the host frame's component lifecycle. On Windows the
 * coclass interface starts the COM server; elsewhere the in-process ConfigurationManagerServer
 * stands in. The same object is cast to each frame and signal chain interface in turn. After the
 * start-up calls, args[0] sets the custom function folder and each later "name=a,b" argument
 * configures a component. Every component, plus "Unknown", is then queried and printed, and the
 * cleanup calls run only when shutdown is both possible and not stopped.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager
{
	using System;
	using System.Linq;
	using torneTec.XDeskFrameLib2;

	/// <summary>
	/// Plays the frame's part: starts the server, sets its custom function folder and signal chain
	/// components from the arguments, checks a licence and shuts the server down.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			// Tests show that activating the coclass off Windows throws
			// PlatformNotSupportedException, which is why the check picks the server there.
			ConfigurationManager manager = OperatingSystem.IsWindows() ? new ConfigurationManager() : new ConfigurationManagerServer();

			IComponentInitialize initialize = (IComponentInitialize)manager;
			// Connect must come first: ConfigurationManagerServer.Exist reports 0 for every name
			// while its owner is null.
			initialize.Connect(new object(), null);
			Console.WriteLine("Resources: " + initialize.GetResourcePath("ConfigurationManager", "en-US"));
			initialize.ConnectToOtherComponents();
			initialize.InsertGUIElements();
			initialize.StartupCompleted();
			((IComponentInitialize2)manager).FinalizeInitialization();

			IDSConfigMgrProperties properties = (IDSConfigMgrProperties)manager;
			// An empty argument list throws IndexOutOfRangeException here.
			properties.CustomFunctionDir = args[0];
			Console.WriteLine("Custom function folder: " + properties.CustomFunctionDir);

			_IDSSignalChainComponent chain = (_IDSSignalChainComponent)manager;
			// "Gain=Set,Get" configures component "Gain" with methods "Set" and "Get". Parts after
			// a second '=' are ignored, and an argument without '=' throws at component[1].
			foreach (string[] component in args.Skip(1).Select(arg => arg.Split('=')))
			{
				// A repeated name replaces its earlier method list in the server's dictionary.
				chain.ConfigureComponent(component[0], component[1].Split(',').ToArray<object>());
			}
			int count;
			chain.GetComponentsCount(out count);
			string[] components = new string[count];
			chain.GetSupportedComponents(ref components);
			// "Unknown" shows the answer for a name that was not configured, unless an argument
			// configured it, in which case it prints twice.
			foreach (string component in components.Append("Unknown"))
			{
				int exists;
				chain.Exist(component, out exists);
				Console.Write(component + ": " + exists);
				// Methods are read only for existing components, because the server's
				// GetMethodCount indexes its dictionary and throws KeyNotFoundException for
				// unknown names.
				if (exists != 0)
				{
					int methodCount = 0;
					chain.GetMethodCount(component, ref methodCount);
					string[] methods = new string[methodCount];
					chain.GetSupportedMethods(component, ref methods);
					Console.Write(" " + string.Join(",", methods));
				}
				Console.WriteLine();
			}

			int licence = 0;
			chain.ExtendedLicenseCheck("ConfigurationManager", ref licence);
			Console.WriteLine("Licence check: " + licence);

			IComponentFinalize finalize = (IComponentFinalize)manager;
			// stopShutdown starts at 1, so cleanup is skipped when ShutDownRequest refuses and
			// StartShutdown never runs.
			sbyte isPossible, stopShutdown = 1;
			finalize.ShutDownRequest(out isPossible);
			if (isPossible != 0)
			{
				finalize.StartShutdown(out stopShutdown);
			}
			if (stopShutdown == 0)
			{
				finalize.RemoveNonPersistentGUIElements();
				finalize.RemoveGUIElements();
				finalize.RemoveComponentConnections();
				finalize.Disconnect();
			}
			Console.WriteLine(stopShutdown == 0 ? "Shut down" : "Shutdown stopped");
		}
	}
}
