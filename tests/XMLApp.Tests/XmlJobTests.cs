/*
 * Checks the XML jobs of the form: schema validation, the XSLT transform, XPath queries, the
 * structure view, the browser tab and the reindenting of the input, plus two calls made straight
 * to XMLHelper. The schema accepts one element n holding an int, and the stylesheet writes the
 * count of i elements inside r and c.
 */
using System.Windows.Forms;
using syrania.Xml;
using Xunit;

namespace XMLApp.Tests
{
    public class XmlJobTests
    {
        const string Schema = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"n\" type=\"xs:int\"/></xs:schema>";

        const string Stylesheet = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
            + "<xsl:output omit-xml-declaration=\"yes\"/>"
            + "<xsl:template match=\"/\"><r><c><xsl:value-of select=\"count(//i)\"/></c></r></xsl:template></xsl:stylesheet>";

        [Fact]
        public void ValidateChecksTheInputAgainstTheSchema()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtSchema", Schema);
                d.Set("txtInput", "<n>5</n>");
                d.Click("cmdValidateXML");
                Assert.Equal("Validated...", d.Status);
                Assert.Equal("", d.Result);

                d.Set("txtInput", "<n>x</n>");
                d.Click("cmdValidateXML");
                Assert.Equal("Not Validated", d.Status);
                // x is not an int. The message points at position 7, the n of the closing tag,
                // with the line and position first.
                Assert.StartsWith("Line 1, position 7: ", d.Result);

                d.Set("txtSchema", "<xs:schema");
                // Leaving the schema box checks that it parses as XML, which an unclosed tag does
                // not.
                d.Raise("txtSchema", "OnLeave", System.EventArgs.Empty);
                Assert.Equal("Schema not valid XML..", d.Status);
            }
        }

        [Fact]
        public void TransformIndentsXmlOutputAndLeavesTextOutputAsItComes()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "<l><i/><i/></l>");
                d.Set("txtXSLTInput", Stylesheet);
                d.Click("cmdTransformXSLT");
                // Two i elements give 2. In XML mode the output is indented with two spaces and
                // line feeds.
                Assert.Equal("<r>\n  <c>2</c>\n</r>", d.Result);
                Assert.Equal("Transformed..", d.Status);

                d.Check("chkXSLTText", true);
                d.Click("cmdTransformXSLT");
                // In text mode the output comes as the stylesheet writes it: on one line, and
                // without a declaration because the stylesheet omits it.
                Assert.Equal("<r><c>2</c></r>", d.Result);

                // cmdXSLBrowse also leaves the transform output in the result box.
                d.Click("cmdXSLBrowse");
                Assert.Equal("<r><c>2</c></r>", d.Result);
                Assert.Equal("To Browser..", d.Status);

                d.Set("txtXSLTInput", "<xsl:stylesheet");
                d.Raise("txtXSLTInput", "OnLeave", System.EventArgs.Empty);
                Assert.Equal("XSL not valid XML..", d.Status);
            }
        }

        [Fact]
        public void XPathBindsEachPrefixOfALine()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "<a:r xmlns:a=\"urn:x\" xmlns:b=\"urn:y\"><b:i>2</b:i><b:i>1</b:i><b:i>2</b:i></a:r>");
                // One line declares both prefixes, so both a and b can be used in the XPath.
                d.Set("txtNamespaces", "xmlns:a=\"urn:x\" xmlns:b=\"urn:y\"");
                d.Set("txtXPath", "/a:r/b:i[1]");
                d.Click("cmdGetXPath");
                // b:i[1] picks the first i, whose text is 2.
                Assert.Equal("localName: i, Namespace: urn:y\r\nText: '2'\r\n", d.Result);
                Assert.Equal("XPath returned 1 rows..", d.Status);

                d.Set("txtXPath", "sum(/a:r/b:i)");
                // sum gives 2 + 1 + 2 = 5, which is shown in the status while the result box is
                // emptied.
                d.Click("cmdGetXPathValue");
                Assert.Equal("Value: 5", d.Status);
                Assert.Equal("", d.Result);

                d.Set("txtXPath", "/a:r/b:i");
                d.Click("cmdXPathGetValueList");
                // The values come sorted, 1 before 2, though the document holds 2, 1, 2. With
                // distinct set, the repeated 2 is dropped.
                Assert.Equal("1\n2\n2\n", d.Result);

                d.Check("chkXPathDistinct", true);
                d.Click("cmdXPathGetValueList");
                Assert.Equal("1\n2\n", d.Result);
                Assert.Equal("Returned 2 rows", d.Status);
            }
        }

        [Fact]
        public void StructureShowsTheDocumentElement()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "<a:r xmlns:a=\"urn:x\"><c/></a:r>");
                d.Click("cmdStrcture");
                // Only the document element is shown, with its prefix, and not the child c.
                Assert.Equal("/a:r", d.Result);
            }
        }

        [Fact]
        public void BrowseSwitchesToTheBrowserTab()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "<r>a&amp;b</r>");
                d.Click("cmdBrowse");
                Assert.Equal("tabXMLBrowse", d.Get<TabControl>("tabControl1").SelectedTab.Name);
                Assert.Equal("Browser..", d.Status);
            }
        }

        [Fact]
        public void LeavingTheInputReindentsWellFormedXmlOnly()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><r><c>1</c></r>");
                d.Raise("txtInput", "OnLeave", System.EventArgs.Empty);
                // The declaration is kept, and the elements are indented with line feeds and two
                // spaces.
                Assert.Equal("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<r>\n  <c>1</c>\n</r>", d.Get<RichTextBox>("txtInput").Text);

                d.Set("txtInput", "<r><c>1</r>");
                d.Raise("txtInput", "OnLeave", System.EventArgs.Empty);
                // Text that is not well formed is left as typed.
                Assert.Equal("<r><c>1</r>", d.Get<RichTextBox>("txtInput").Text);
            }
        }

        [Fact]
        public void IsXmlRefusesTextThatIsNotXml()
        {
            Assert.False(XMLHelper.IsXML(""));
            Assert.False(XMLHelper.IsXML("<a><b></a>"));
        }

        /// <summary>
        /// Mono's WebBrowser has no engine and keeps no DocumentText, so the page that Browse>>
        /// hands it is checked here.
        /// </summary>
        [Fact]
        public void XmlToHtmlEscapesTheMarkup()
        {
            // The input has no child elements, so indenting leaves it on one line, and encoding
            // turns its &amp; into &amp;amp;.
            Assert.Equal("<html><body><pre>&lt;r&gt;a&amp;amp;b&lt;/r&gt;</pre></body></html>", XMLHelper.XMLToHtml("<r>a&amp;b</r>"));
        }
    }
}
