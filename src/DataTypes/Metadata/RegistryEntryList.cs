/*
 * Serializes a list of registry entries, writing each one as a RegistryEntry element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Metadata
{
	[CollectionDataContract(Namespace="urn:minotia.ro:rlus", ItemName="RegistryEntry")]
	public class RegistryEntryList : List<RegistryEntry>
	{
	}
}
