using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace syrania.Xml
{
    public static class XMLHelper
    {
        /// <summary>
        /// True when the text is well-formed XML. An empty text is not.
        /// </summary>
        public static bool IsXML(string xml)
        {
            try
            {
                getXmlDocument(xml);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the nodes of the document with indenting and adds nothing of its own: a
        /// declaration comes out only when the text held one.
        /// </summary>
        public static string IndentXML(string xml)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.ConformanceLevel = ConformanceLevel.Auto;

            using (XmlWriter w = XmlWriter.Create(sb, settings))
            {
                getXmlDocument(xml).WriteTo(w);
            }

            return sb.ToString();
        }

        public static XmlDocument getXmlDocument(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        public static XmlDocument getXmlDocumentAlt(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(GetXMLReader(xml));
            return doc;
        }

        public static XmlReader GetXMLReader(string xml)
        {
            return XmlReader.Create(new StringReader(xml));
        }

        /// <summary>
        /// With text true the output comes as the stylesheet's own output method writes it.
        /// Otherwise it is written as XML, without a declaration, for the caller to indent.
        /// </summary>
        public static string TransformXML(string xml, string xsl, bool text)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(GetXMLReader(xsl));

            StringWriter sw = new StringWriter();
            if (text)
            {
                transform.Transform(GetXMLReader(xml), null, sw);
            }
            else
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.OmitXmlDeclaration = true;
                settings.ConformanceLevel = ConformanceLevel.Auto;

                using (XmlWriter w = XmlWriter.Create(sw, settings))
                {
                    transform.Transform(GetXMLReader(xml), w);
                }
            }

            return sw.ToString();
        }

        /// <summary>
        /// The transform output that the browser shows.
        /// </summary>
        public static string Render(string xml, string xsl, bool text)
        {
            return TransformXML(xml, xsl, text);
        }

        /// <summary>
        /// An HTML page that shows the XML indented, with its markup escaped so that it shows as
        /// text.
        /// </summary>
        public static string XMLToHtml(string xml)
        {
            return string.Format("<html><body><pre>{0}</pre></body></html>", WebUtility.HtmlEncode(IndentXML(xml)));
        }

        /// <summary>
        /// The qualified names from the document element down to the node, each after a "/".
        /// </summary>
        public static string GetFullName(XmlNode node)
        {
            if (node.ParentNode == null || node.ParentNode.NodeType == XmlNodeType.Document)
                return "/" + node.Name;

            return GetFullName(node.ParentNode) + "/" + node.Name;
        }
    }
}
