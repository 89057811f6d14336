using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace RLUS.ServiceContracts
{
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[ServiceContract(Namespace="urn:minotia.ro:rlus", ConfigurationName="RLUS.ServiceContracts.IRLUSNotification")]
	public interface IRLUSNotification
	{
		[OperationContract(IsOneWay=true, Action="urn:minotia.ro:rlus/IRLUSNotification/Notification")]
		void Notification(RLUS.DataTypes.Definition.NotificationData data);
	}
}
