using System;
using System.IO;
using System.Xml.Serialization;

namespace Zallelor.Common
{
    /// <summary>
    /// Reads and writes objects as XML with XmlSerializer.
    /// </summary>
    public static class Serialization
    {
        /// <summary>
        /// Returns null when the XML does not deserialize into type.
        /// </summary>
        public static object LoadObjectFromXml(string xml, Type type)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return Deserialize(type, serializer => serializer.Deserialize(reader));
            }
        }

        /// <summary>
        /// Returns null when the stream does not deserialize into type.
        /// </summary>
        public static object LoadObjectFromXml(Stream stream, Type type)
        {
            return Deserialize(type, serializer => serializer.Deserialize(stream));
        }

        /// <summary>
        /// A StringWriter is UTF-16, so the XML starts with an encoding="utf-16" declaration. Returns
        /// an empty string when the object can not be serialized.
        /// </summary>
        public static string SaveObjectToXml(object value, Type type)
        {
            try
            {
                using (StringWriter writer = new StringWriter())
                {
                    new XmlSerializer(type).Serialize(writer, value);
                    return writer.ToString();
                }
            }
            catch (InvalidOperationException)
            {
                return "";
            }
        }

        private static object Deserialize(Type type, Func<XmlSerializer, object> read)
        {
            try
            {
                return read(new XmlSerializer(type));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
