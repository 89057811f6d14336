/*
 * Checks that notifications reach a NotificationListener. The first test subscribes directly
 * through NotificationManagerService and sends through RLUSNotificationProxy. The second
 * subscribes through the server's subscribe proxy, expects a notice for CreateResource, and
 * expects none for DeleteResource once it has unsubscribed. Both tests pass an empty filter, which
 * NotificationManagerService treats as matching every message.
 */
using System;
using Minotia.Configuration;
using MinoTia.WSEventing;
using RLUS.DataTypes.Definition;
using RLUS.DataTypes.Metadata;
using RLUS.Proxy;
using RLUS.ServiceContracts;
using Xunit;

namespace RLUS.Tests
{
	[Collection("RLUS server")]
	public class NotificationTests
	{
		private const string XPathDialect = "http://www.w3.org/TR/1999/REC-xpath-19991116";

		[Fact]
		public void NotificationReachesTheSubscribers()
		{
			using (var listener = new NotificationListener())
			{
				// Subscriptions are shared by configuration file path, and the server gets its
				// configuration from the same call.
				var events = new NotificationManagerService(ConfigurationManager.GetCurrentServiceConfiguration());
				string subscription = events.Subscribe(XPathDialect, "", TimeSpan.FromMinutes(1), NotificationListener.Address);

				new RLUSNotificationProxy().Notification(new NotificationData { ResourceId = "notified-resource", Operation = "UpdateResource" });

				// With ?., a timeout gives null, and Assert.Equal reports a mismatch instead of a
				// NullReferenceException.
				Assert.Equal("UpdateResource", listener.Next("notified-resource", TimeSpan.FromSeconds(10))?.Operation);
				// Every listener uses the same address, so a subscription left behind would keep
				// delivering to listeners in later tests.
				events.Unsubscribe(subscription);
			}
		}

		[Fact]
		public void SubscribeProxyDeliversChangesUntilUnsubscribed()
		{
			using (var listener = new NotificationListener())
			{
				RLUSSubscribeProxy subscribe = ProxyManager.GetProxy<RLUSSubscribeProxy, IRLUSSubscribe>();
				RLUSRuntimeProxy runtime = ProxyManager.GetProxy<RLUSRuntimeProxy, IRLUSRuntime>();
				string subscription = subscribe.Subscribe(XPathDialect, "", TimeSpan.FromMinutes(1), NotificationListener.Address);

				string id = runtime.CreateResource(new Resource { Metadata = new RegistryEntry { SemanticSignifierName = "Patient" } });
				Assert.Equal("CreateResource", listener.Next(id, TimeSpan.FromSeconds(10))?.Operation);

				subscribe.Unsubscribe(subscription);
				runtime.DeleteResource(id);
				// This wait is expected to run its full 2 seconds, because no notice should come.
				Assert.Null(listener.Next(id, TimeSpan.FromSeconds(2)));
			}
		}
	}
}
