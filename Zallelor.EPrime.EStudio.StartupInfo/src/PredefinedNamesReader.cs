using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Zallelor.EPrime.EStudio.StartupInfo.Data
{
    /// <summary>
    /// Reads a predefined-names file: a PredefinedNames element holding Group elements, each with
    /// its name in the Name attribute and one Name element a property name.
    /// </summary>
    public class PredefinedNamesReader : XmlDocBase
    {
        private const string RootElement = "PredefinedNames";

        /// <summary>
        /// Loads the predefined-names file at path.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <returns>false, after an error message, if the file can't be read.</returns>
        public bool LoadPredefinedNames(string path)
        {
            return LoadDocument(document => document.Load(path), RootElement, path);
        }

        /// <summary>
        /// Loads predefined names from a stream.
        /// </summary>
        /// <param name="stream">The stream holding the XML.</param>
        /// <returns>false, after an error message, if the stream can't be read.</returns>
        public bool LoadPredefinedNames(Stream stream)
        {
            return LoadDocument(document => document.Load(stream), RootElement, "The predefined names");
        }

        /// <summary>
        /// Gives the names in file order.
        /// </summary>
        /// <param name="includeGroup">if set to <c>true</c> each name comes after its group's name and the delimiter, e.g. Session.Subject.</param>
        /// <param name="delimiter">The text between the group's name and the name.</param>
        /// <returns>The names; empty when nothing was loaded.</returns>
        public List<string> GetNameList(bool includeGroup, string delimiter)
        {
            List<string> names = new List<string>();
            if (Document == null) { return names; }

            foreach (XmlElement group in Document.DocumentElement.SelectNodes("Group"))
            {
                foreach (XmlElement name in group.SelectNodes("Name"))
                {
                    names.Add(includeGroup ? group.GetAttribute("Name") + delimiter + name.InnerText : name.InnerText);
                }
            }
            return names;
        }
    }
}
