using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;

public class tk_xml
{
    public StringCollection str_OSList;
    public StringCollection str_ValidationList;
    public string str_OSListing;
    public string[] str_XMLData;
    public string[] str_MultiXMLData;
    public tk_xml()
    {
        InitializeComponents();
    }

    private void InitializeComponents()
    {
    }

    public void WriteToXML(string str_XMLFilePath, string str_XMLNode, string str_XMLData)
    {
        // This writes out to the XML file
        XmlDocument xmlDoc;
        XmlTextWriter xmlWriter;
        XmlNodeList node;
        try
        {
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // Whitespace is dropped on load so that Formatting.Indented below re-indents the whole
            // file instead of keeping the old spacing.
            xmlDoc.PreserveWhitespace = false;
            xmlDoc.Load(str_XMLFilePath);

            // Retrieve a list of nodes
            node = xmlDoc.GetElementsByTagName(str_XMLNode);
            int i = 0;
            while (i < node.Count)
            {
                // The value is stored as text, so "<" and "&" in it are escaped.
                node[i].InnerText = str_XMLData;
                i = i + 1;
            }
            // This overwrites the file that was just loaded, which is safe because the whole
            // document is already in memory.
            xmlWriter = new XmlTextWriter(str_XMLFilePath, Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;
            xmlDoc.Save(xmlWriter);
            xmlWriter.Close();

        }
        catch (System.Threading.ThreadAbortException)
        {
        }
        catch (Exception objEx)
        {
            MessageBox.Show(objEx.ToString());
        }
    }
    public bool CheckNodeExists(string str_NodeName, string str_XMLFile)
    {
        // This checks to see if the node exists in the file
        XmlDocument xmlDoc;
        XmlNode rootNode;
        XmlElement root;
        string str_BasePath;

        // Get the base path of the executable
        str_BasePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

        // Create the XML document object
        xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;

        // Load the XML file into the document
        xmlDoc.Load(str_BasePath + "\\xml\\" + str_XMLFile);

        // Retrieve the document element
        root = xmlDoc.DocumentElement;
        // The name becomes an XPath expression, so it must be a valid XPath step.
        rootNode = root.SelectSingleNode("//" + str_NodeName);

        if (rootNode != null)
            return true;
        else
            return false;
    }
}
