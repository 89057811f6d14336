/*
 * Query parameter holding the semantic signifier name that registry entries are searched by.
 */
using System;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Query
{
	[DataContract(Namespace="urn:minotia.ro:rlus")]
	public class LocateResource
	{
		[DataMember]
		public string SemanticSignifierName { get; set; }
	}
}
