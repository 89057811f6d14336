using System;
using System.Net.Security;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:runtime", ConfigurationName="RLUS.ServiceContracts.IRLUSRuntime")]
	public interface IRLUSRuntime
	{
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/LocateResourceByParam", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/LocateResourceByParamResponse")]
		RLUS.DataTypes.Metadata.RegistryEntryList LocateResourceByParam(RLUS.DataTypes.Query.LocateResource query);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResourceResponse")]
		byte[] RetrieveResource(string resourceId);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResourceByParam", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResourceByParamResponse")]
		string RetrieveResourceByParam(string resourceSemantic, string querySemantic, string query);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/CreateResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/CreateResourceResponse")]
		string CreateResource(RLUS.DataTypes.Metadata.Resource resource);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/UpdateResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/UpdateResourceResponse")]
		string UpdateResource(RLUS.DataTypes.Metadata.Resource resource);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/DeleteResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/DeleteResourceResponse")]
		string DeleteResource(string resourceId);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetResourceVersions", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetResourceVersionsResponse")]
		RLUS.DataTypes.Metadata.RegistryEntryList GetResourceVersions(string resourceId);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetLatestVersion", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetLatestVersionResponse")]
		RLUS.DataTypes.Metadata.RegistryEntry GetLatestVersion(string resourceId, string targetResourceDefinition);
	}
}
