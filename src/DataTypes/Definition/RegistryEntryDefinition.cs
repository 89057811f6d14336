/*
 * Data contract holding a name and its description text in the RLUS namespace.
 */
using System;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Definition
{
	[DataContract(Namespace="urn:minotia.ro:rlus")]
	public class RegistryEntryDefinition
	{
		[DataMember]
		public string Name { get; set; }
		
		[DataMember]
		public string Description { get; set; }
	}
}
