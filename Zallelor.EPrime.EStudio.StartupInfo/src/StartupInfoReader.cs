using System.Collections.Generic;
using System.Xml;

namespace Zallelor.EPrime.EStudio.StartupInfo.Data
{
    /// <summary>
    /// Reads a StartupInfo file: a StartupInfo element holding one Property element a property,
    /// its name in the Name attribute and its value as the element's text.
    /// </summary>
    public class StartupInfoReader : XmlDocBase
    {
        internal const string RootElement = "StartupInfo";
        internal const string PropertyElement = "Property";
        internal const string NameAttribute = "Name";

        /// <summary>
        /// Loads the StartupInfo file at path.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <returns>false, after an error message, if the file can't be read.</returns>
        public bool LoadStartupInfo(string path)
        {
            return LoadDocument(document => document.Load(path), RootElement, path);
        }

        /// <summary>
        /// Gives the properties of the loaded file, in file order.
        /// </summary>
        /// <returns>The properties by name; a name that stands twice makes it throw.</returns>
        public Dictionary<string, string> ReadDictionary()
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            foreach (XmlElement property in Document.DocumentElement.SelectNodes(PropertyElement))
            {
                properties.Add(property.GetAttribute(NameAttribute), property.InnerText);
            }
            return properties;
        }
    }
}
