/*
 * Data contract carrying a resource id and an operation name for notifications.
 */
using System;
using System.Runtime.Serialization;

namespace RLUS.DataTypes.Definition
{
	[DataContract(Namespace="urn:minotia.ro:rlus")]
	public class NotificationData
	{
		[DataMember]
		public string ResourceId { get; set; }
		
		[DataMember]
		public string Operation { get; set; }
	}
}
