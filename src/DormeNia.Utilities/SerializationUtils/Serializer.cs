using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DormeNia.Utilities.SerializationUtils
{
    /// <summary>
    /// Writes and reads objects as XML files through XmlSerializer.
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// Writes the object to the path, replacing any file there.
        /// </summary>
        public static void SerializeXml(object serializationObject, string path)
        {
            var serializer = new XmlSerializer(serializationObject.GetType());
            using (var writer = new StreamWriter(path, false))
            {
                serializer.Serialize(writer, serializationObject);
            }
        }

        /// <summary>
        /// Reads an object of the given type from the path. With useCanDeserializeToCheck, a file
        /// whose root element belongs to another type gives null. A missing or unreadable file
        /// throws, unless catchExceptions is set, which turns any failure into null.
        /// </summary>
        public static object DeserializeXml(Type serializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(serializationClass);
                using (var reader = XmlReader.Create(path))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
