using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:runtime", ConfigurationName="RLUS.ServiceContracts.IRLUSSemantic")]
	public interface IRLUSSemantic
	{
		[OperationContract(Action="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifiers", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifiersResponse")]
		RLUS.DataTypes.Definition.SemanticSignifierList ListSemanticSignifiers();
		
		[OperationContract(Action="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifierForResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifierForResourceResponse")]
		RLUS.DataTypes.Definition.SemanticSignifierList ListSemanticSignifierForResource(string resourceId);
		
		[OperationContract(Action="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/RetreiveSemanticSignifier", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/RetreiveSemanticSignifierResponse")]
		RLUS.DataTypes.Definition.RegistryEntryDefinition RetreiveSemanticSignifier(string definitionName);
	}
}
