using System;
using System.Net.Security;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:runtime", ConfigurationName="RLUS.ServiceContracts.IRLUSRuntime")]
	public interface IRLUSRuntimeAsync : IRLUSRuntime
	{
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/LocateResourceByParam", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/LocateResourceByParamResponse")]
		IAsyncResult BeginLocateResourceByParam(RLUS.DataTypes.Query.LocateResource query, AsyncCallback callback, object asyncState);
		RLUS.DataTypes.Metadata.RegistryEntryList EndLocateResourceByParam(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResourceResponse")]
		IAsyncResult BeginRetrieveResource(string resourceId, AsyncCallback callback, object asyncState);
		byte[] EndRetrieveResource(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResourceByParam", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/RetrieveResourceByParamResponse")]
		IAsyncResult BeginRetrieveResourceByParam(string resourceSemantic, string querySemantic, string query, AsyncCallback callback, object asyncState);
		string EndRetrieveResourceByParam(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/CreateResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/CreateResourceResponse")]
		IAsyncResult BeginCreateResource(RLUS.DataTypes.Metadata.Resource resource, AsyncCallback callback, object asyncState);
		string EndCreateResource(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/UpdateResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/UpdateResourceResponse")]
		IAsyncResult BeginUpdateResource(RLUS.DataTypes.Metadata.Resource resource, AsyncCallback callback, object asyncState);
		string EndUpdateResource(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/DeleteResource", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/DeleteResourceResponse")]
		IAsyncResult BeginDeleteResource(string resourceId, AsyncCallback callback, object asyncState);
		string EndDeleteResource(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetResourceVersions", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetResourceVersionsResponse")]
		IAsyncResult BeginGetResourceVersions(string resourceId, AsyncCallback callback, object asyncState);
		RLUS.DataTypes.Metadata.RegistryEntryList EndGetResourceVersions(IAsyncResult result);
		
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetLatestVersion", ReplyAction="urn:minotia.ro:rlus:runtime/IRLUSRuntimeAsync/GetLatestVersionResponse")]
		IAsyncResult BeginGetLatestVersion(string resourceId, string targetResourceDefinition, AsyncCallback callback, object asyncState);
		RLUS.DataTypes.Metadata.RegistryEntry EndGetLatestVersion(IAsyncResult result);
	}
}
