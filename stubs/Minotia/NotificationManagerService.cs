// Stand-in for the maker's MinoTia.WSEventing library, which is not served (see README):
// a WS-Eventing event source whose subscriptions live in memory for the process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.XPath;

namespace MinoTia.WSEventing
{
	/// <summary>
	/// Keeps the subscriptions of one service configuration and delivers messages to them.
	/// </summary>
	public class NotificationManagerService
	{
		private class Subscription
		{
			public XPathExpression Filter;
			public DateTime Expires;
			public string Uri;
		}

		private static readonly Dictionary<string, Dictionary<string, Subscription>> SubscriptionsByConfiguration = new Dictionary<string, Dictionary<string, Subscription>>();
		private readonly Dictionary<string, Subscription> _subscriptions;

		public NotificationManagerService(global::System.Configuration.Configuration configuration)
		{
			lock (SubscriptionsByConfiguration)
			{
				if (!SubscriptionsByConfiguration.TryGetValue(configuration.FilePath, out _subscriptions))
				{
					_subscriptions = new Dictionary<string, Subscription>();
					SubscriptionsByConfiguration.Add(configuration.FilePath, _subscriptions);
				}
			}
		}

		/// <summary>
		/// Subscribes the endpoint at uri to the messages whose body the XPath filterValue matches (all of them when it is empty).
		/// </summary>
		public string Subscribe(string filterDialect, string filterValue, TimeSpan expires, string uri)
		{
			var subscription = new Subscription
			{
				Filter = string.IsNullOrEmpty(filterValue) ? null : XPathExpression.Compile("boolean(" + filterValue + ")"),
				Expires = DateTime.UtcNow + expires,
				Uri = uri
			};
			string identifier = "urn:uuid:" + Guid.NewGuid();
			lock (_subscriptions)
			{
				_subscriptions.Add(identifier, subscription);
			}
			return identifier;
		}

		public void Unsubscribe(string identifier)
		{
			lock (_subscriptions)
			{
				_subscriptions.Remove(identifier);
			}
		}

		/// <summary>
		/// Sends a copy of the message to each live subscription whose filter matches its body.
		/// </summary>
		public void FireSubscription(Message message)
		{
			MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
			XPathNavigator body;
			using (var reader = buffer.CreateMessage().GetReaderAtBodyContents())
			{
				reader.MoveToContent();
				body = new XPathDocument(reader.ReadSubtree()).CreateNavigator();
			}
			List<Subscription> targets;
			lock (_subscriptions)
			{
				foreach (var expired in _subscriptions.Where(s => s.Value.Expires <= DateTime.UtcNow).ToList())
				{
					_subscriptions.Remove(expired.Key);
				}
				targets = _subscriptions.Values.Where(s => s.Filter == null || (bool)body.Evaluate(s.Filter)).ToList();
			}
			IChannelFactory<IRequestChannel> factory = new WSHttpBinding(SecurityMode.None).BuildChannelFactory<IRequestChannel>();
			factory.Open();
			foreach (Subscription subscription in targets)
			{
				IRequestChannel channel = factory.CreateChannel(new EndpointAddress(subscription.Uri));
				try
				{
					channel.Open();
					channel.Request(buffer.CreateMessage());
					channel.Close();
				}
				catch (Exception)
				{
					channel.Abort();
				}
			}
			factory.Close();
		}
	}
}
