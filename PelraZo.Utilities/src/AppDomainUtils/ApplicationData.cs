using System;
using System.IO;
using System.Xml.Serialization;

namespace PelraZo.Utilities.AppDomainUtils
{
    /// <summary>
    /// The user's files of the tool, kept as XML in the per-user folder
    /// %AppData%\PelraZo\SmartBrowser.
    /// </summary>
    public static class ApplicationData
    {
        private const string Product = "PelraZo";

        private const string Tool = "SmartBrowser";

        /// <summary>
        /// %AppData%\product\subProduct, created when missing.
        /// </summary>
        public static string GetFolderPath(string product, string subProduct)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), product, subProduct);
            Directory.CreateDirectory(path);
            return path;
        }

        public static string GetApplicationDataAndToolFolder()
        {
            return GetFolderPath(Product, Tool);
        }

        public static string GetFilePath(string fileName)
        {
            return Path.Combine(GetApplicationDataAndToolFolder(), fileName);
        }

        /// <summary>
        /// The object read from the file in the tool folder; null when the file is missing or
        /// cannot be read as the type.
        /// </summary>
        public static object DeserializeXml(Type type, string fileName)
        {
            string path = GetFilePath(fileName);
            if (!File.Exists(path))
            {
                return null;
            }

            try
            {
                using (var stream = File.OpenRead(path))
                {
                    return new XmlSerializer(type).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void SerializeXml(object obj, string fileName)
        {
            using (var stream = File.Create(GetFilePath(fileName)))
            {
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }
    }
}
