// Stand-in for the RLUS server, which can't be had here (see README): one in-memory store of resources and their versions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Minotia.Configuration;
using MinoTia.WSEventing;
using RLUS.DataTypes.Definition;
using RLUS.DataTypes.Metadata;
using RLUS.DataTypes.Query;
using RLUS.Proxy;
using RLUS.ServiceContracts;

namespace RlusServer
{
	/// <summary>
	/// The RLUS operations over one store: each resource id holds its versions, oldest first, Version counting from 1.
	/// </summary>
	[ServiceBehavior(InstanceContextMode=InstanceContextMode.Single, ConcurrencyMode=ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults=true, UseSynchronizationContext=false)]
	public class RlusService : IRLUSRuntime, IRLUSSemantic, IRLUSAdministrative, IRLUSSubscribe
	{
		private readonly Dictionary<string, List<Resource>> _resources = new Dictionary<string, List<Resource>>();

		public string CreateResource(Resource resource)
		{
			return Create(resource.Metadata, resource.Content, "CreateResource");
		}

		public string UpdateResource(Resource resource)
		{
			return AddVersion(resource.Metadata, resource.Content, false, "UpdateResource");
		}

		public string DeleteResource(string resourceId)
		{
			return Delete(resourceId, "DeleteResource");
		}

		public string CreateRLUSEntry(RegistryEntry resourceMetadata)
		{
			return Create(resourceMetadata, null, "CreateRLUSEntry");
		}

		public string UpdateRLUSEntry(RegistryEntry resourceMetadata)
		{
			return AddVersion(resourceMetadata, null, true, "UpdateRLUSEntry");
		}

		public string DeleteRLUSEntry(string resourceId)
		{
			return Delete(resourceId, "DeleteRLUSEntry");
		}

		public byte[] RetrieveResource(string resourceId)
		{
			lock (_resources)
			{
				return Versions(resourceId).Last().Content;
			}
		}

		/// <summary>
		/// The content of the first resource of that signifier whose XML content the XPath query matches; querySemantic is not read.
		/// </summary>
		public string RetrieveResourceByParam(string resourceSemantic, string querySemantic, string query)
		{
			XPathExpression expression = XPathExpression.Compile("boolean(" + query + ")");
			lock (_resources)
			{
				foreach (Resource latest in _resources.Values.Select(versions => versions.Last()))
				{
					if (latest.Metadata.SemanticSignifierName == resourceSemantic && Matches(latest.Content, expression))
					{
						return Encoding.UTF8.GetString(latest.Content);
					}
				}
			}
			return null;
		}

		public RegistryEntryList LocateResourceByParam(LocateResource query)
		{
			var entries = new RegistryEntryList();
			lock (_resources)
			{
				entries.AddRange(_resources.Values.Select(versions => versions.Last().Metadata)
					.Where(entry => string.IsNullOrEmpty(query.SemanticSignifierName) || entry.SemanticSignifierName == query.SemanticSignifierName));
			}
			return entries;
		}

		public RegistryEntryList GetResourceVersions(string resourceId)
		{
			var entries = new RegistryEntryList();
			lock (_resources)
			{
				entries.AddRange(Versions(resourceId).Select(version => version.Metadata));
			}
			return entries;
		}

		public RegistryEntry GetLatestVersion(string resourceId, string targetResourceDefinition)
		{
			RegistryEntry latest;
			lock (_resources)
			{
				latest = Versions(resourceId).Last().Metadata;
			}
			if (!string.IsNullOrEmpty(targetResourceDefinition) && targetResourceDefinition != latest.SemanticSignifierName)
			{
				return null;
			}
			return latest;
		}

		public SemanticSignifierList ListSemanticSignifiers()
		{
			var names = new SemanticSignifierList();
			names.AddRange(ConfigurationManager.GetCurrentServiceConfiguration().AppSettings.Settings.AllKeys);
			return names;
		}

		public SemanticSignifierList ListSemanticSignifierForResource(string resourceId)
		{
			var names = new SemanticSignifierList();
			lock (_resources)
			{
				names.AddRange(Versions(resourceId).Select(version => version.Metadata.SemanticSignifierName).Distinct());
			}
			return names;
		}

		public RegistryEntryDefinition RetreiveSemanticSignifier(string definitionName)
		{
			var setting = ConfigurationManager.GetCurrentServiceConfiguration().AppSettings.Settings[definitionName ?? ""];
			if (setting == null)
			{
				throw new FaultException("Unknown semantic signifier: " + definitionName);
			}
			return new RegistryEntryDefinition { Name = definitionName, Description = setting.Value };
		}

		public string Subscribe(string filterDialect, string filterValue, TimeSpan expires, string uri)
		{
			return new NotificationManagerService(ConfigurationManager.GetCurrentServiceConfiguration()).Subscribe(filterDialect, filterValue, expires, uri);
		}

		public void Unsubscribe(string subscriptionIdentifier)
		{
			new NotificationManagerService(ConfigurationManager.GetCurrentServiceConfiguration()).Unsubscribe(subscriptionIdentifier);
		}

		private string Create(RegistryEntry metadata, byte[] content, string operation)
		{
			string resourceId = string.IsNullOrEmpty(metadata.ResourceId) ? Guid.NewGuid().ToString() : metadata.ResourceId;
			lock (_resources)
			{
				_resources[resourceId] = new List<Resource> { NewVersion(resourceId, metadata, content, 1) };
			}
			return Notify(resourceId, operation);
		}

		private string AddVersion(RegistryEntry metadata, byte[] content, bool keepContent, string operation)
		{
			lock (_resources)
			{
				List<Resource> versions = Versions(metadata.ResourceId);
				versions.Add(NewVersion(metadata.ResourceId, metadata, keepContent ? versions.Last().Content : content, versions.Count + 1));
			}
			return Notify(metadata.ResourceId, operation);
		}

		private string Delete(string resourceId, string operation)
		{
			lock (_resources)
			{
				Versions(resourceId); // faults on an unknown id
				_resources.Remove(resourceId);
			}
			return Notify(resourceId, operation);
		}

		private List<Resource> Versions(string resourceId)
		{
			List<Resource> versions;
			if (resourceId == null || !_resources.TryGetValue(resourceId, out versions))
			{
				throw new FaultException("Unknown resource: " + resourceId);
			}
			return versions;
		}

		private static Resource NewVersion(string resourceId, RegistryEntry metadata, byte[] content, int version)
		{
			return new Resource
			{
				Metadata = new RegistryEntry { ResourceId = resourceId, SemanticSignifierName = metadata.SemanticSignifierName, Version = version },
				Content = content
			};
		}

		private static bool Matches(byte[] content, XPathExpression expression)
		{
			if (content == null)
			{
				return false;
			}
			try
			{
				return (bool)new XPathDocument(new MemoryStream(content)).CreateNavigator().Evaluate(expression);
			}
			catch (XmlException)
			{
				return false;
			}
		}

		private static string Notify(string resourceId, string operation)
		{
			new RLUSNotificationProxy().Notification(new NotificationData { ResourceId = resourceId, Operation = operation });
			return resourceId;
		}
	}
}
