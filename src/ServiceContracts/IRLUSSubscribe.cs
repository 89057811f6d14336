using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus:subscribe", ConfigurationName="RLUS.ServiceContracts.IRLUSSubscribe")]
	public interface IRLUSSubscribe
	{
		[OperationContract]
		string Subscribe(string filterDialect, string filterValue, TimeSpan expires, string uri);
		
		[OperationContract]
		void Unsubscribe(string subscriptionIdentifier);
	}
}
