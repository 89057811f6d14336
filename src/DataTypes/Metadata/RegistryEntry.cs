/*
 * Metadata for one stored resource: its id, its semantic signifier name and an integer version.
 */
using System;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Metadata
{
	[DataContract(Namespace="urn:minotia.ro:rlus")]
	public class RegistryEntry
	{
		[DataMember]
		public string ResourceId { get; set; }
		
		[DataMember]
		public string SemanticSignifierName { get; set; }
		
		[DataMember]
		public int Version { get; set; }
	}
}
