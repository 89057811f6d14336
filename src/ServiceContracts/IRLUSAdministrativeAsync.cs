using System;
using System.Net.Security;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:administrative", ConfigurationName="RLUS.ServiceContracts.IRLUSAdministrative")]
	public interface IRLUSAdministrativeAsync
	{
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/CreateRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/CreateRLUSEntryResponse")]
		string CreateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata);
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/CreateRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/CreateRLUSEntryResponse")]
		IAsyncResult BeginCreateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata, AsyncCallback callback, object asyncState);
		string EndCreateRLUSEntry(IAsyncResult result);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/UpdateRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/UpdateRLUSEntryResponse")]
		string UpdateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata);
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/UpdateRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/UpdateRLUSEntryResponse")]
		IAsyncResult BeginUpdateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata, AsyncCallback callback, object asyncState);
		string EndUpdateRLUSEntry(IAsyncResult result);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/DeleteRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/DeleteRLUSEntryResponse")]
		string DeleteRLUSEntry(string resourceId);
		[OperationContract(AsyncPattern=true, ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/DeleteRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/DeleteRLUSEntryResponse")]
		IAsyncResult BeginDeleteRLUSEntry(string resourceId, AsyncCallback callback, object asyncState);
		string EndDeleteRLUSEntry(IAsyncResult result);
	}
}
