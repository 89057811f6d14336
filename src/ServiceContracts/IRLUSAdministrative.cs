using System;
using System.Net.Security;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:administrative", ConfigurationName="RLUS.ServiceContracts.IRLUSAdministrative")]
	public interface IRLUSAdministrative
	{
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/CreateRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/CreateRLUSEntryResponse")]
		string CreateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/UpdateRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/UpdateRLUSEntryResponse")]
		string UpdateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata);
		
		[OperationContract(ProtectionLevel=ProtectionLevel.EncryptAndSign, Action="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/DeleteRLUSEntry", ReplyAction="urn:minotia.ro:rlus:administrative/IRLUSAdministrativeAsync/DeleteRLUSEntryResponse")]
		string DeleteRLUSEntry(string resourceId);
	}
}
