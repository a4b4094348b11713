// Stand-in for the Sunny.Lib library: only the member that Sunny.Robot calls.
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Sunny.Lib.Xml
{
    public static class XMLSerializerHelper
    {
        /// <summary>
        /// Turns each node of the file at xPath into a T, in document order. A missing or malformed
        /// file throws.
        /// </summary>
        public static List<T> DeserializeListByXPath<T>(string xPath, string filePath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(filePath);

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            List<T> list = new List<T>();
            foreach (XmlNode node in doc.SelectNodes(xPath))
            {
                using (XmlNodeReader reader = new XmlNodeReader(node))
                {
                    list.Add((T)serializer.Deserialize(reader));
                }
            }
            return list;
        }
    }
}
