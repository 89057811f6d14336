/*
 * Pairs a resource's registry metadata with its raw content bytes in one contract.
 */
using System;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Metadata
{
	[DataContract(Namespace="urn:minotia.ro:rlus")]
	public class Resource
	{
		[DataMember]
		public RegistryEntry Metadata { get; set; }
		
		[DataMember]
		public byte[] Content { get; set; }
	}
}
