/*
 * Converts objects to tab-indented XML strings and back with XmlSerializer, and Repository uses
 * these methods for its data files.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ChiefEngineer.Services
{
	/// <summary>
	/// Ref: http://stackoverflow.com/questions/1001540/how-to-serialize-an-object-to-xml-without-getting-xmlns-attributes
	/// </summary>
	public static class XmlSerializationExtensions
	{
		public static string ToXml(this Object toSerialize)
		{
			// The serializer uses the runtime type, so a derived object is written with its own
			// members, and a null argument throws here.
			var xmlSerializer = new XmlSerializer(toSerialize.GetType());
			var builder = new StringBuilder();

			using(var writer = XmlWriter.Create(builder, GetSettings()))
				xmlSerializer.Serialize(writer, toSerialize);

			return builder.ToString();
		}

		private static XmlWriterSettings GetSettings()
		{
			return new XmlWriterSettings
			{
				CloseOutput = true,
				Indent = true,
				IndentChars = "\t",
				Encoding = Encoding.Unicode,
			};
		}

		public static T Deserialize<T>(this String xml)
		{
			return (T)xml.Deserialize(typeof(T));
		}

		public static Object Deserialize(this String xml, Type type)
		{
			using(var stringReader = new StringReader(xml))
			using(var xmlReader = new XmlTextReader(stringReader) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })
			{
				var xmlSerializer = new XmlSerializer(type);
				return xmlSerializer.Deserialize(xmlReader);
			}
		}
	}
}
