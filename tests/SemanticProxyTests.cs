/*
 * Tests the semantic proxies against a running RLUS server. The synchronous test registers an
 * entry, changes its signifier, then checks listing, per-resource listing, retrieval and the fault
 * for an unknown name; the asynchronous test waits for the completion event.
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
	/// <summary>
	/// xUnit runs test classes in the same collection one after another, not in parallel.
	/// </summary>
	[Collection("RLUS server")]
	public class SemanticProxyTests
	{
		[Fact]
		public void SignifiersAreListedAndRetrieved()
		{
			RLUSSemanticProxy semantic = ProxyManager.GetProxy<RLUSSemanticProxy, IRLUSSemantic>();
			RLUSAdministrativeProxy administrative = ProxyManager.GetProxy<RLUSAdministrativeProxy, IRLUSAdministrative>();
			string id = administrative.CreateRLUSEntry(new RegistryEntry { SemanticSignifierName = "Patient" });
			administrative.UpdateRLUSEntry(new RegistryEntry { ResourceId = id, SemanticSignifierName = "ClinicalDocument" });

			Assert.Equal(new[] { "Patient", "ClinicalDocument" }, semantic.ListSemanticSignifiers());
			Assert.Equal(new[] { "Patient", "ClinicalDocument" }, semantic.ListSemanticSignifierForResource(id));
			Assert.Equal("A patient's demographic record", semantic.RetreiveSemanticSignifier("Patient").Description);
			// The fault's message must name the requested signifier.
			Assert.Contains("Unknown", Assert.ThrowsAny<FaultException>(() => semantic.RetreiveSemanticSignifier("Unknown")).Message);
		}

		[Fact]
		public async Task AsyncProxyRaisesCompletedWithTheSignifiers()
		{
			RLUSSemanticAsyncProxy semantic = ProxyManager.GetProxy<RLUSSemanticAsyncProxy, IRLUSSemanticAsync>();
			var completed = new TaskCompletionSource<ListSemanticSignifiersCompletedEventArgs>();
			// TrySetResult ignores any later raise of the event instead of throwing.
			semantic.ListSemanticSignifiersCompleted += (sender, e) => completed.TrySetResult(e);

			semantic.ListSemanticSignifiersAsync();

			// The ten-second delay acts as a timeout: if it finishes first, WhenAny returns the
			// delay task and Assert.Same fails.
			Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(TimeSpan.FromSeconds(10))));
			Assert.Equal(new[] { "Patient", "ClinicalDocument" }, completed.Task.Result.Result);
		}
	}
}
