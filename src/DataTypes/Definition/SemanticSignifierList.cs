/*
 * Serializes a list of strings, writing each item as a SemanticSignifierName element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Definition
{
	[CollectionDataContract(Namespace="urn:minotia.ro:rlus", ItemName="SemanticSignifierName")]
	public class SemanticSignifierList : List<string>
	{
	}
}
