/*
 * Walks one resource through the RLUS runtime and semantic proxies in a fixed order. It creates a
 * resource filed under the Patient signifier, looks up the registry entries for that signifier,
 * and reads the content back by the returned id. Last, it prints each semantic signifier's
 * description.
 */
using System;
using System.Text;
using RLUS.DataTypes.Metadata;
using RLUS.DataTypes.Query;
using RLUS.Proxy;
using RLUS.ServiceContracts;

namespace RLUS.Example
{
	/// <summary>
	/// Stores a patient record in an RLUS registry, finds it again and lists the registry's semantic signifiers.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			RLUSRuntimeProxy runtime = ProxyManager.GetProxy<RLUSRuntimeProxy, IRLUSRuntime>();
			RLUSSemanticProxy semantic = ProxyManager.GetProxy<RLUSSemanticProxy, IRLUSSemantic>();

			// RetrieveResource needs the id returned here, so creation must come first. Content
			// goes in as UTF-8 bytes and is decoded with the same encoding when it is read back.
			string id = runtime.CreateResource(new Resource
			{
				Metadata = new RegistryEntry { SemanticSignifierName = "Patient" },
				Content = Encoding.UTF8.GetBytes("<patient><name>Ana Popescu</name><born>1980-04-02</born></patient>")
			});
			Console.WriteLine("Created resource " + id);

			foreach (RegistryEntry entry in runtime.LocateResourceByParam(new LocateResource { SemanticSignifierName = "Patient" }))
			{
				Console.WriteLine("Located " + entry.ResourceId + ", version " + entry.Version + ", signifier " + entry.SemanticSignifierName);
			}

			Console.WriteLine("Retrieved " + Encoding.UTF8.GetString(runtime.RetrieveResource(id)));

			foreach (string name in semantic.ListSemanticSignifiers())
			{
				Console.WriteLine("Semantic signifier " + name + ": " + semantic.RetreiveSemanticSignifier(name).Description);
			}
		}
	}
}
