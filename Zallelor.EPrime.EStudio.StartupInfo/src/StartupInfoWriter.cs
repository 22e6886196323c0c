using System.Collections.Generic;
using System.Xml;

namespace Zallelor.EPrime.EStudio.StartupInfo.Data
{
    /// <summary>
    /// Writes a StartupInfo file in the form that <see cref="StartupInfoReader"/> reads.
    /// </summary>
    public class StartupInfoWriter : XmlDocBase
    {
        /// <summary>
        /// Writes the properties to the file at path, replacing it.
        /// </summary>
        /// <param name="properties">The properties by name.</param>
        /// <param name="path">The path of the file.</param>
        public void WriteDictionary(Dictionary<string, string> properties, string path)
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = document.CreateElement(StartupInfoReader.RootElement);
            document.AppendChild(root);

            foreach (KeyValuePair<string, string> kvp in properties)
            {
                XmlElement property = document.CreateElement(StartupInfoReader.PropertyElement);
                property.SetAttribute(StartupInfoReader.NameAttribute, kvp.Key);
                property.InnerText = kvp.Value;
                root.AppendChild(property);
            }

            document.Save(path);
        }
    }
}
