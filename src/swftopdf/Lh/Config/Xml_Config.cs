/*
 * Stores string settings in an XML file as a tree of elements addressed by slash-separated paths
 * such as "ConnectionString/default". The constructor loads the file, or creates one with an
 * appSettings root, and saves it at once; every method then works on that one in-memory
 * XmlDocument. Write and Write_Attribute walk the path, create any missing elements and save after
 * each change. Read and Read_Attribute walk it without creating anything and return the caller's
 * default when a step, attribute or value is missing or blank. The ConnectionString indexer wraps
 * Write and Read with DES encoding, and Remove deletes the element at the end of a path.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using swftopdf.Lh.Security;

namespace swftopdf.Lh.Config
{
    public class Xml_Config
    {
        /// <summary>
        /// Path of the backing file; each write and removal saves the whole document here.
        /// </summary>
        private string fileName;
        /// <summary>
        /// The file is read only in the constructor, so changes made to it later by others are not
        /// seen here.
        /// </summary>
        private XmlDocument document;

        public Xml_Config(string xmlfilename = "")
        {
            fileName = "";
            if (string.IsNullOrWhiteSpace(xmlfilename))
            {
                // With no name given, the file sits beside the executable.
                fileName = Application.StartupPath + "/xmldata.xml";
            }
            else
            {
                fileName = xmlfilename;
            }

            document = new XmlDocument();
            if (File.Exists(fileName))
            {
                document.Load(fileName);
            }
            else
            {
                // A new document gets only the declaration here; the root element is added by the
                // check below.
                XmlNode declaration = document.CreateXmlDeclaration("1.0", "utf-8", null);
                document.AppendChild(declaration);
            }

            // Both new documents and loaded ones without a root get an appSettings root.
            if (Information.IsNothing(document.DocumentElement))
            {
                XmlElement root = document.CreateElement("appSettings");
                document.AppendChild(root);
            }

            // Saving here means the file exists after construction even if nothing is ever
            // written.
            document.Save(fileName);
        }

        public void Write(string groupby, string content)
        {
            string[] names = groupby.Split('/');
            XmlElement element = document.DocumentElement;
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                // GetElementsByTagName searches all descendants, not just direct children, so the
                // first match in document order anywhere below the current element is taken.
                XmlNodeList nodes = element.GetElementsByTagName(name);
                // True only when nothing matched, because the XmlNodeList indexer gives null past
                // the end.
                if (nodes.Count <= 0 && Information.IsNothing(nodes[0]))
                {
                    // Once one step is created, later steps are created under it, so "A/B" on an
                    // empty root yields <A><B/></A>.
                    XmlElement child = document.CreateElement(name);
                    element.AppendChild(child);
                    element = child;
                }
                else
                {
                    element = (XmlElement)nodes[0];
                }
            }

            // Setting InnerText replaces any child elements the target had.
            element.InnerText = content;
            document.Save(fileName);
        }

        public void Write_Attribute(string groupby, string AttributeName, string content)
        {
            string[] names = groupby.Split('/');
            XmlElement element = document.DocumentElement;
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                XmlNodeList nodes = element.GetElementsByTagName(name);
                if (nodes.Count <= 0 && Information.IsNothing(nodes[0]))
                {
                    XmlElement child = document.CreateElement(name);
                    element.AppendChild(child);
                    element = child;
                }
                else
                {
                    element = (XmlElement)nodes[0];
                }
            }

            // An existing attribute is updated in place; otherwise a new one is added.
            if (!Information.IsNothing(element.Attributes[AttributeName]))
            {
                element.Attributes[AttributeName].Value = content;
            }
            else
            {
                element.SetAttribute(AttributeName, content);
            }

            document.Save(fileName);
        }

        public string Read(string groupby, string defaultvales = "")
        {
            string[] names = groupby.Split('/');
            XmlElement element = document.DocumentElement;
            for (int i = 0; i < names.Length; i++)
            {
                XmlNodeList nodes = element.GetElementsByTagName(names[i]);
                // Unlike Write, a missing step ends the lookup with the default and adds nothing.
                if (!(nodes.Count > 0 && !Information.IsNothing(nodes[0])))
                {
                    return defaultvales;
                }
                element = (XmlElement)nodes[0];
            }

            string value = element.InnerText;
            // Blank text counts as missing, so an empty or whitespace-only value reads as the
            // default.
            if (string.IsNullOrWhiteSpace(value))
            {
                value = defaultvales;
            }
            return value;
        }

        public string Read_Attribute(string groupby, string AttributesName, string defaultvales = "")
        {
            string[] names = groupby.Split('/');
            XmlElement element = document.DocumentElement;
            for (int i = 0; i < names.Length; i++)
            {
                XmlNodeList nodes = element.GetElementsByTagName(names[i]);
                if (!(nodes.Count > 0 && !Information.IsNothing(nodes[0])))
                {
                    return defaultvales;
                }
                element = (XmlElement)nodes[0];
            }

            // A missing attribute and a blank one both give the default.
            if (Information.IsNothing(element.Attributes[AttributesName]))
            {
                return defaultvales;
            }

            string value = element.Attributes[AttributesName].Value;
            if (string.IsNullOrWhiteSpace(value))
            {
                value = defaultvales;
            }
            return value;
        }

        /// <summary>
        /// Replacing the document keeps fileName, so later writes save the new document over the
        /// same file.
        /// </summary>
        public XmlDocument XmlDocument
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
            }
        }

        /// <summary>
        /// IndexerName only sets the indexer's name seen by other .NET languages; C# callers write
        /// config["name"].
        /// </summary>
        [IndexerName("ConnectionString")]
        public string this[string connanme = "default"]
        {
            get
            {
                string result;
                try
                {
                    // For example config["default"] reads the ConnectionString/default element.
                    string value = Read("ConnectionString" + "/" + connanme, "");
                    value = DES.Decode(value, "connectionString.code");
                    result = value;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    result = "";
                    ProjectData.ClearProjectError();
                }
                return result;
            }
            set
            {
                Write("ConnectionString" + "/" + connanme, DES.Encode(value, "connectionString.code"));
                document.Save(fileName);
            }
        }

        public void Remove(string VParaName)
        {
            string[] names = VParaName.Split('/');
            XmlElement element = document.DocumentElement;
            for (int i = 0; i < names.Length; i++)
            {
                // As in Write, the search covers all descendants of the current element.
                XmlNodeList nodes = element.GetElementsByTagName(names[i]);
                if (nodes.Count > 0 && !Information.IsNothing(nodes[0]))
                {
                    element = (XmlElement)nodes[0];
                    if (i == names.Length - 1)
                    {
                        // Removes the matched element from its own parent, together with its
                        // children.
                        nodes[0].ParentNode.RemoveChild(nodes[0]);
                    }
                }
                else
                {
                    // An unknown path returns without saving.
                    return;
                }
            }

            document.Save(fileName);
        }
    }
}
