/*
 * Checks that ProxyManager.GetProxy gives the runtime proxy its configured address and returns the
 * same instance when asked again for the same type.
 */
using System;
using RLUS.Proxy;
using RLUS.ServiceContracts;
using Xunit;

namespace RLUS.Tests
{
	public class ProxyManagerTests
	{
		[Fact]
		public void GetProxyBuildsTheConfiguredProxyOnceAType()
		{
			RLUSRuntimeProxy proxy = ProxyManager.GetProxy<RLUSRuntimeProxy, IRLUSRuntime>();

			Assert.Equal(new Uri("http://localhost:18731/rlus/runtime"), proxy.Endpoint.Address.Uri);
			Assert.Same(proxy, ProxyManager.GetProxy<RLUSRuntimeProxy, IRLUSRuntime>());
		}
	}
}
