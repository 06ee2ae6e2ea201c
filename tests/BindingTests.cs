/*
 * Uses reflection to check that the interop types are joined correctly. The coclass attribute must
 * lead to ConfigurationManagerClass, with its Guid, the frame and signal chain interfaces, and the
 * event source. The event provider must ask a connection point container for the source
 * interface's Guid. The signal chain methods must carry DispIds 1 to 7 in declaration order, and
 * the folder property its own DispId.
 */
namespace torneTec.ConfigurationDesk.ConfigurationManager.Tests
{
	using System;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using torneTec.XDeskFrameLib2;
	using Xunit;

	public class BindingTests
	{
		/// <summary>
		/// Records the interface id passed to FindConnectionPoint and returns no connection points,
		/// so the provider's Init can be watched without COM.
		/// </summary>
		private sealed class Container : IConnectionPointContainer
		{
			public Guid Asked;
			public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { ppEnum = null; }
			public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = null; }
		}

		[Fact]
		public void CoclassJoinsTheServerAndItsInterfaces()
		{
			// The attribute is read instead of constructing the coclass, so this test also runs
			// off Windows.
			Type coclass = typeof(ConfigurationManager).GetCustomAttribute<CoClassAttribute>().CoClass;
			Assert.Equal(typeof(ConfigurationManagerClass), coclass);
			Assert.Equal(new Guid("E405C30A-8432-4173-A262-42CA91D3B3A6"), coclass.GUID);
			// The four listed interfaces must all be among those the coclass implements; it may
			// implement more.
			Assert.Subset(coclass.GetInterfaces().ToHashSet(), new[] { typeof(IComponentInitialize), typeof(IComponentInitialize2), typeof(IComponentFinalize), typeof(_IDSSignalChainComponent) }.ToHashSet());
			// The attribute's value equals a single full name only when exactly one source
			// interface is listed.
			Assert.Equal(typeof(_ConfigurationManagerEvents).FullName, coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value);
			if (!OperatingSystem.IsWindows())
			{
				Assert.Throws<PlatformNotSupportedException>(() => new ConfigurationManager());
			}
		}

		[Fact]
		public void EventProviderAsksForTheSourceInterface()
		{
			Type provider = typeof(_ConfigurationManagerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
			Container container = new Container();
			object events = Activator.CreateInstance(provider, container);
			// Init is non-public and is invoked by reflection; it is the step that calls
			// FindConnectionPoint on the container.
			provider.GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(events, null);
			Assert.Equal(typeof(_ConfigurationManagerEvents).GUID, container.Asked);
			// A source that is not an IConnectionPointContainer fails in the constructor, and
			// reflection wraps the InvalidCastException in TargetInvocationException.
			Exception refused = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
			Assert.IsType<InvalidCastException>(refused.InnerException);
		}

		[Fact]
		public void LateBoundCallersFindTheirDispIds()
		{
			// GetMethods gives no fixed order, so sorting by metadata token restores declaration
			// order.
			MethodInfo[] methods = typeof(_IDSSignalChainComponent).GetMethods().OrderBy(method => method.MetadataToken).ToArray();
			Assert.Equal(new[] { "Exist", "ConfigureComponent", "GetMethodCount", "GetSupportedMethods", "GetSupportedComponents", "GetComponentsCount", "ExtendedLicenseCheck" }, methods.Select(method => method.Name));
			// For example, Exist must hold DispId 1 and ExtendedLicenseCheck DispId 7, matching
			// the names in that order.
			Assert.Equal(Enumerable.Range(1, 7), methods.Select(method => method.GetCustomAttribute<DispIdAttribute>().Value));
			PropertyInfo folder = typeof(IDSConfigMgrProperties).GetProperty("CustomFunctionDir");
			Assert.True(folder.CanRead && folder.CanWrite);
			// Late-bound callers reach the folder through this DispId for both reading and
			// writing, so the property needs both accessors.
			Assert.Equal(0x60020000, folder.GetCustomAttribute<DispIdAttribute>().Value);
		}
	}
}
