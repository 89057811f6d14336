using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:runtime", ConfigurationName="RLUS.ServiceContracts.IRLUSSemantic")]
	public interface IRLUSSemanticAsync : IRLUSSemantic
	{
		[OperationContract(AsyncPattern=true, Action="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifiers", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifiersResponse")]
		IAsyncResult BeginListSemanticSignifiers(AsyncCallback callback, object asyncState);
		RLUS.DataTypes.Definition.SemanticSignifierList EndListSemanticSignifiers(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, Action="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifierForResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/ListSemanticSignifierForResourceResponse")]
		IAsyncResult BeginListSemanticSignifierForResource(string resourceId, AsyncCallback callback, object asyncState);
		RLUS.DataTypes.Definition.SemanticSignifierList EndListSemanticSignifierForResource(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, Action="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/RetreiveSemanticSignifier", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSSemanticAsync/RetreiveSemanticSignifierResponse")]
		IAsyncResult BeginRetreiveSemanticSignifier(string definitionName, AsyncCallback callback, object asyncState);
		RLUS.DataTypes.Definition.RegistryEntryDefinition EndRetreiveSemanticSignifier(IAsyncResult result);
	}
}
