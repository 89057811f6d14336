/*
 * Serializes a NotificationData inside a Notification wrapper element. A DataContractSerializer
 * handles the inner part and names it data, all in the urn:minotia.ro:rlus namespace. Writing
 * emits the start element, then the content, then the end element. Reading consumes the same
 * wrapper around the inner object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;

namespace RLUS.DataTypes.Definition
{
	/// <summary>
	/// Writes a NotificationData as the body of IRLUSNotification.Notification: the operation's wrapper element holding the data parameter.
	/// </summary>
	public class NotificationDataXmlSerializer : XmlObjectSerializer
	{
		private const string Namespace = "urn:minotia.ro:rlus";
		private readonly NotificationData _data;
		private readonly DataContractSerializer _parameterSerializer = new DataContractSerializer(typeof(NotificationData), "data", Namespace);

		public NotificationDataXmlSerializer(NotificationData data)
		{
			_data = data;
		}

		public override void WriteStartObject(XmlDictionaryWriter writer, object graph)
		{
			writer.WriteStartElement("Notification", Namespace);
		}

		public override void WriteObjectContent(XmlDictionaryWriter writer, object graph)
		{
			// When graph is null, the instance passed to the constructor is written instead, so
			// the serializer can emit a fixed payload.
			_parameterSerializer.WriteObject(writer, graph ?? _data);
		}

		public override void WriteEndObject(XmlDictionaryWriter writer)
		{
			writer.WriteEndElement();
		}

		public override bool IsStartObject(XmlDictionaryReader reader)
		{
			return reader.IsStartElement("Notification", Namespace);
		}

		public override object ReadObject(XmlDictionaryReader reader, bool verifyObjectName)
		{
			reader.ReadStartElement("Notification", Namespace);
			object data = _parameterSerializer.ReadObject(reader, verifyObjectName);
			reader.ReadEndElement();
			return data;
		}
	}
}
