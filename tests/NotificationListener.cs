/*
 * Hosts an IRLUSNotification endpoint inside the test process at a fixed localhost address and
 * queues every notification it receives, so a test can wait for the next one about a given
 * resource. The host opens in the constructor and closes in Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using RLUS.DataTypes.Definition;
using RLUS.ServiceContracts;

namespace RLUS.Tests
{
	/// <summary>
	/// A subscriber's IRLUSNotification endpoint, hosted by the test.
	/// </summary>
	[ServiceBehavior(InstanceContextMode=InstanceContextMode.Single, UseSynchronizationContext=false)]
	public class NotificationListener : IRLUSNotification, IDisposable
	{
		public const string Address = "http://localhost:18732/listener";
		/// <summary>
		/// Notification adds from WCF threads while the test thread blocks in TryTake.
		/// </summary>
		private readonly BlockingCollection<NotificationData> _received = new BlockingCollection<NotificationData>();
		private readonly ServiceHost _host;

		public NotificationListener()
		{
			_host = new ServiceHost(this, new Uri(Address));
			// Uses the same unsecured WSHttpBinding that NotificationManagerService sends with, so
			// a subscriber's messages reach this endpoint.
			_host.AddServiceEndpoint(typeof(IRLUSNotification), new WSHttpBinding(SecurityMode.None), "");
			_host.Open();
		}

		public void Notification(NotificationData data)
		{
			_received.Add(data);
		}

		/// <summary>
		/// The next notification about that resource, or null when none comes within the time.
		/// </summary>
		public NotificationData Next(string resourceId, TimeSpan within)
		{
			DateTime end = DateTime.UtcNow + within;
			TimeSpan left;
			NotificationData data;
			// The remaining time is recomputed on each pass, so notifications about other
			// resources are dropped without extending the total wait. For example, with 10 seconds
			// and an unrelated notice after 3, the next TryTake waits at most 7.
			while ((left = end - DateTime.UtcNow) > TimeSpan.Zero && _received.TryTake(out data, left))
			{
				if (data.ResourceId == resourceId)
				{
					return data;
				}
			}
			return null;
		}

		public void Dispose()
		{
			_host.Close();
		}
	}
}
