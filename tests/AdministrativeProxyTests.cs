/*
 * Drives the administrative contract against the RLUS server fixture shared by the "RLUS server"
 * collection, whose tests xUnit runs one at a time. The first test creates, updates and deletes an
 * entry synchronously and checks each step through the runtime proxy. The second raises a create
 * through the async proxy's event and ends a delete through a Begin/End pair.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using RLUS.DataTypes.Metadata;
using RLUS.Proxy;
using RLUS.ServiceContracts;
using Xunit;

namespace RLUS.Tests
{
	[Collection("RLUS server")]
	public class AdministrativeProxyTests
	{
		[Fact]
		public void EntryIsCreatedUpdatedAndDeleted()
		{
			RLUSAdministrativeProxy administrative = ProxyManager.GetProxy<RLUSAdministrativeProxy, IRLUSAdministrative>();
			RLUSRuntimeProxy runtime = ProxyManager.GetProxy<RLUSRuntimeProxy, IRLUSRuntime>();

			// No ResourceId is given, so the returned id is the one every later call in this test
			// uses.
			string id = administrative.CreateRLUSEntry(new RegistryEntry { SemanticSignifierName = "Patient" });
			Assert.Equal(id, administrative.UpdateRLUSEntry(new RegistryEntry { ResourceId = id, SemanticSignifierName = "ClinicalDocument" }));
			RegistryEntry latest = runtime.GetLatestVersion(id, null);
			Assert.Equal("ClinicalDocument", latest.SemanticSignifierName);
			// Create counts as version 1, so the single update is expected to be version 2.
			Assert.Equal(2, latest.Version);

			Assert.Equal(id, administrative.DeleteRLUSEntry(id));
			// Once the entry is deleted, reading it must come back as a fault; ThrowsAny also
			// accepts types derived from FaultException.
			Assert.ThrowsAny<FaultException>(() => runtime.GetLatestVersion(id, null));
		}

		[Fact]
		public async Task AsyncProxyRaisesCompletedAndEndsBegunCalls()
		{
			RLUSAdministrativeAsyncProxy administrative = ProxyManager.GetProxy<RLUSAdministrativeAsyncProxy, IRLUSAdministrativeAsync>();
			// Turns the Completed event into an awaitable task; TrySetResult keeps a second raise
			// from throwing.
			var completed = new TaskCompletionSource<CreateRLUSEntryCompletedEventArgs>();
			administrative.CreateRLUSEntryCompleted += (sender, e) => completed.TrySetResult(e);

			administrative.CreateRLUSEntryAsync(new RegistryEntry { ResourceId = "async-entry", SemanticSignifierName = "Patient" });

			// Races the event against a 10-second delay, so a missing event fails the assertion
			// instead of hanging the test.
			Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(TimeSpan.FromSeconds(10))));
			Assert.Equal("async-entry", completed.Task.Result.Result);
			Assert.Equal("async-entry", administrative.EndDeleteRLUSEntry(administrative.BeginDeleteRLUSEntry("async-entry", null, null)));
		}
	}
}
