using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using MinoTia.WSEventing;
using RLUS.DataTypes.Definition;
using RLUS.ServiceContracts;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Minotia.Configuration;
using System.CodeDom.Compiler;

namespace RLUS.Proxy
{
    /// <summary>
	/// Service client stub
	/// </summary>
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class RLUSNotificationProxy : IRLUSNotification
    {
        public void Notification(NotificationData data)
        {
            var configuration = ConfigurationManager.GetCurrentServiceConfiguration();
            List<object> notifyparam = new List<object>(new object[] { data, configuration });
            ThreadPool.QueueUserWorkItem(NotifyWorker, notifyparam);
        }

        private static void NotifyWorker(object state)
        {
            try
            {
                var workerParam = state as List<object>;
               
                var notifyData = workerParam[0] as NotificationData;
                var configuration = workerParam[1] as System.Configuration.Configuration;
                var notificationManagerService = new NotificationManagerService(configuration);
                var message =
                    Message.CreateMessage(MessageVersion.Soap12WSAddressing10,
                        "urn:minotia.ro:rlus/IRLUSNotification/Notification", notifyData,
                        new NotificationDataXmlSerializer(notifyData));
                notificationManagerService.FireSubscription(message);
            }
            catch (Exception)
            {
               
            }
            
        }

    }
}
