using System.IO;
using System.Xml.Serialization;

namespace PelraZo.Utilities.SerializationUtils
{
    public static class Serializer
    {
        /// <summary>
        /// Deep copy through an XmlSerializer round trip: members the serializer skips come back at
        /// their defaults.
        /// </summary>
        public static T CloneObjectByXmlSerialization<T>(T obj)
        {
            if (obj == null)
            {
                return default;
            }

            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, obj);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
