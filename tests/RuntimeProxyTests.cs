/*
 * Exercises the runtime contract through one proxy against the shared server fixture. The tests
 * walk a resource through two versions, check the fault for an unknown id, and make a call after
 * closing the proxy. Fresh Guid ids keep these entries apart from other tests' entries.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using RLUS.DataTypes.Metadata;
using RLUS.DataTypes.Query;
using RLUS.Proxy;
using RLUS.ServiceContracts;
using Xunit;

namespace RLUS.Tests
{
	[Collection("RLUS server")]
	public class RuntimeProxyTests
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, but GetProxy hands back the same proxy,
		/// so Close in one test affects the others.
		/// </summary>
		private readonly RLUSRuntimeProxy _runtime = ProxyManager.GetProxy<RLUSRuntimeProxy, IRLUSRuntime>();

		/// <summary>
		/// The XML holds both id and name, so XPath queries can select one resource and one
		/// version.
		/// </summary>
		private static Resource Patient(string id, string name)
		{
			return new Resource
			{
				Metadata = new RegistryEntry { ResourceId = id, SemanticSignifierName = "Patient" },
				Content = Encoding.UTF8.GetBytes("<patient><id>" + id + "</id><name>" + name + "</name></patient>")
			};
		}

		[Fact]
		public void ResourceGoesThroughItsVersions()
		{
			string id = Guid.NewGuid().ToString();
			Assert.Equal(id, _runtime.CreateResource(Patient(id, "Ana")));
			Assert.Equal(id, _runtime.UpdateResource(Patient(id, "Ioana")));

			string latest = "<patient><id>" + id + "</id><name>Ioana</name></patient>";
			Assert.Equal(latest, Encoding.UTF8.GetString(_runtime.RetrieveResource(id)));
			Assert.Equal(latest, _runtime.RetrieveResourceByParam("Patient", "XPath", "/patient[id='" + id + "' and name='Ioana']"));
			// "Ana" was only in version 1, and queries read the latest content, so nothing
			// matches.
			Assert.Null(_runtime.RetrieveResourceByParam("Patient", "XPath", "/patient[id='" + id + "' and name='Ana']"));
			Assert.Contains(_runtime.LocateResourceByParam(new LocateResource { SemanticSignifierName = "Patient" }), entry => entry.ResourceId == id && entry.Version == 2);
			// Versions come back oldest first, numbered from 1.
			Assert.Equal(new[] { 1, 2 }, _runtime.GetResourceVersions(id).Select(entry => entry.Version));
			Assert.Equal(2, _runtime.GetLatestVersion(id, "Patient").Version);
			// A target definition that differs from the latest version's signifier name gives null
			// instead of a fault.
			Assert.Null(_runtime.GetLatestVersion(id, "ClinicalDocument"));

			Assert.Equal(id, _runtime.DeleteResource(id));
			// A LocateResource with no signifier name lists every resource.
			Assert.DoesNotContain(_runtime.LocateResourceByParam(new LocateResource()), entry => entry.ResourceId == id);
		}

		[Fact]
		public void UnknownResourceReachesTheCallerAsFault()
		{
			var fault = Assert.ThrowsAny<FaultException>(() => _runtime.RetrieveResource("no-such-resource"));
			Assert.Contains("no-such-resource", fault.Message);
		}

		[Fact]
		public void ClosedProxyMakesNewChannelOnNextCall()
		{
			string id = _runtime.CreateResource(Patient(Guid.NewGuid().ToString(), "Mihai"));
			// After the proxy is closed, the next call is expected to open a new channel rather
			// than fail.
			_runtime.Close();

			Assert.Equal(1, _runtime.GetLatestVersion(id, null).Version);
		}
	}
}
