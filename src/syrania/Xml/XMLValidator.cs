using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace syrania.Xml
{
    public class XMLValidator
    {
        /// <summary>
        /// Validates the XML against the XSD given as text. ret gets every validation message, one
        /// a line with its line and position. An XML or schema that does not parse throws.
        /// </summary>
        public bool ValidateXML(string xml, string schema, ref string ret)
        {
            StringBuilder messages = new StringBuilder();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(null, XMLHelper.GetXMLReader(schema));
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
            {
                messages.AppendFormat("Line {0}, position {1}: {2}\r\n", e.Exception.LineNumber, e.Exception.LinePosition, e.Message);
            };

            using (XmlReader r = XmlReader.Create(new StringReader(xml), settings))
            {
                while (r.Read())
                {
                }
            }

            ret = messages.ToString();
            return messages.Length == 0;
        }
    }
}
