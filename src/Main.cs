/*
 * A Windows Forms workbench that runs regular expressions, XSLT transforms, XPath queries, schema
 * validation, character-encoding checks and file searches against one shared input text. Nearly
 * every action reads that text through getInput, which takes it from the input box or, when
 * chkUseFile is checked, from the file named in txtInputFile. Output goes to the read-only result
 * box through SetResult, and progress or errors go to lblStatus through setStatus. Each handler
 * catches its own exceptions and shows the message chain in red. Most fields are bound to
 * application settings: Save All writes them to disk and Load All restores the last saved values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using syrania.Xml;
using syrania.Files;
using syrania.Strings;
using System.Xml.XPath;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Linq;

namespace XMLApp
{
    public class Main : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStatus;
        private Label label1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private System.Windows.Forms.Button executeRegEx;
        private TextBox txtResult;
        private TextBox txtregExExpression;
        private Label label2;
        private Button SaveAll;
        /// <summary>
        /// A RichTextBox, so that single character ranges can get their own background colour;
        /// highlight positions count characters of its Text.
        /// </summary>
        private RichTextBox txtInput;
        private TextBox txtInputFile;
        private Button cmdLoadInput;
        /// <summary>
        /// When checked, getInput reads the file instead of the box, and the match and difference
        /// highlighting is skipped.
        /// </summary>
        private CheckBox chkUseFile;
        private Button LoadAll;
        private TextBox txtSingleLineMatch;
        private Label label3;
        private Button cmdRegExSingleMatch;
        private TabPage tabPage3;
        private Button cmdTransformXSLT;
        private Label label4;
        private RichTextBox txtXSLTInput;
        private TabPage tabPage4;
        private TextBox txtXPath;
        private Label label5;
        private Button cmdGetXPath;
        private Button cmdGetXPathValue;
        private Button cmdToInput;
        private Button cmdValidateXML;
        private TextBox txtSchema;
        private Label label6;
        private Label label7;
        private TextBox txtNamespaces;
        private CheckBox chkHighlight;
        private TabPage tabPage5;
        private TextBox txtTemplates;
        private Button cmdToInputTemplate;
        private Button cmdStrcture;
        private TabPage tabPage6;
        private Button cmdEncodingTest;
        private TextBox txtEncodingEncoding;
        private Button cmdEncodeTest;
        private Button cmdHexToChars;
        private TabPage tabPage7;
        private TextBox txtFiles_FilePath;
        private Label label8;
        private TextBox txtFiles_FileMask;
        private Label label9;
        private Button cmdFiles_ListFiles;
        private Button cmdClear;
        private Button cmdCopy;
        private Button button1;
        private CheckBox chkFilesSubFolders;
        private Label label10;
        private TextBox txtFilesRegEx;
        private Button cmdFilesFindRegEx;
        private CheckBox chkFilesFirstMatchOnly;
        private Label label11;
        private TextBox txtFiles_BeforeAfter;
        private CheckBox chkXSLTText;
        private Button cmdXSLBrowse;
        private TabPage tabXMLBrowse;
        private WebBrowser webBrowser1;
        private Button cmdBrowse;
        private Button button2;
        private Button cmdXPathGetValueList;
        private CheckBox chkXPathDistinct;
        /// <summary>
        /// Holds designer-created components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Main()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Runs the expression over the whole input and lists each match with its position, length
        /// and captured groups, then reports the match count in the status line.
        /// </summary>
        private void execRegEx()
        {
            Regex r = new Regex(txtregExExpression.Text);

            MatchCollection ms = r.Matches(getInput());


            string s = "";
            // Clears earlier marks first, so only the matches of this run stay yellow.
            resetHighlight();
            foreach (Match m in ms)
            {

                s += string.Format("'{0}' pos: {1}, length: {2}. ", m.Value, m.Index, m.Length);

                // Group 0 is the whole match and is already printed, so groups start at 1. Unnamed
                // groups are numbered before named ones: for (?'w'[a-z]+)-(\d+) on "ab-12", group
                // 1 is '1' with "12" and group 2 is 'w' with "ab".
                for (int j = 1; j < m.Groups.Count; j++)
                {
                    Group g = m.Groups[j];
                    String name = r.GroupNameFromNumber(j);

                    s += string.Format("\r\n\tGroup: '{0}'. Value: '{1}' ", name, g.Value);
                }

                s += "\r\n";


                // Match positions refer to the text from getInput, so they are marked in the input
                // box only when that text came from the box and not from a file.
                if (chkHighlight.Checked && !chkUseFile.Checked)
                {
                    highLightInputText(m.Index, m.Length);
                }
            }

            SetResult(s);
            setStatus(string.Format("Found {0} result(s)..", ms.Count));
        }

        /// <summary>
        /// A pattern that does not compile, or an input file that cannot be read, ends up in the
        /// status line instead of escaping the click.
        /// </summary>
        private void executeRegEx_Click(object sender, EventArgs e)
        {
            try
            {
                execRegEx();
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }








        /// <summary>
        /// Builds a namespace manager on the document's name table from the declarations typed in
        /// the namespace box, for use as the prefix map of XPath queries.
        /// </summary>
        private XmlNamespaceManager AddNamespaces(string namespaces, XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);

            // The split is on the CR and LF characters separately, so CRLF text yields empty
            // pieces between lines; those contain no declaration and add nothing.
            foreach (string s in namespaces.Split(Environment.NewLine.ToCharArray()))
            {
                // The prefix may be empty, and the namespace part stops at its closing quote, so
                // several declarations on one line each bind their own prefix.
                Regex r = new Regex(@"\bxmlns:(?'prefix'[A-Za-z0-9]*)=""(?'namespace'[^""]*)""");
                MatchCollection ms = r.Matches(s);

                foreach (Match m in ms)
                {
                    string p = m.Groups["prefix"].Value;
                    string n = m.Groups["namespace"].Value;

                    ns.AddNamespace(p, n);

                }
            }

            return ns;
        }


        /// <summary>
        /// Joins the message with those of all nested inner exceptions, each on a new line: outer
        /// "A" with inner "B" gives "A\r\nInner: B".
        /// </summary>
        private string getException(Exception ex)
        {
            string s  ="";

            s += ex.Message;
            if (ex.InnerException != null)
                s += string.Format("\r\nInner: {0}", getException(ex.InnerException));

            return s;
        }

        private void setStatus(Exception ex)
        {
            setStatus(getException(ex), true);
        }

        private void setStatus(string text)
        {
            setStatus(text, false);
        }

        /// <summary>
        /// Errors are shown in red and other messages in black. Refresh repaints the label at once,
        /// so messages set inside a long loop on the UI thread, such as the per-character counter,
        /// show up before the loop ends.
        /// </summary>
        private void setStatus(string text, bool error)
        {
            Color color = error ? Color.Red : Color.Black;

            lblStatus.ForeColor = color;
            lblStatus.Text = text;

            lblStatus.Refresh();

        }

        private void SetResult(string result)
        {

            txtResult.Text = result;

            txtResult.Refresh();
        }


        /// <summary>
        /// Every item is followed by CRLF, including the last one; an empty list gives an empty
        /// result.
        /// </summary>
        private void SetResult(List<string> result)
        {
            string output = "";
            foreach (string s in result)
            {
                output += string.Format("{0}\r\n", s);
            }

            SetResult(output);
        }

        /// <summary>
        /// The bindings already copy each edit into the settings object while typing; this call
        /// writes those in-memory values to disk.
        /// </summary>
        private void SaveAll_Click(object sender, EventArgs e)
        {
            XMLApp.Properties.Settings.Default.Save();
            setStatus("All saved..");
        }


        /// <summary>
        /// Leaves the range selected after colouring it, so the last highlighted match is also the
        /// current selection.
        /// </summary>
        private void highLightInputText(int startPos, int length)
        {

            txtInput.Select(startPos, length);
            txtInput.SelectionBackColor = Color.Yellow;
        }

        /// <summary>
        /// Selecting all before setting the colour makes the white background cover the entire
        /// text.
        /// </summary>
        private void resetHighlight()
        {
            txtInput.SelectAll();
            txtInput.SelectionBackColor = Color.White;
        }

        /// <summary>
        /// Entering the box to edit clears the match highlighting in the same way as
        /// resetHighlight.
        /// </summary>
        private void txtInput_Enter(object sender, EventArgs e)
        {
            txtInput.SelectAll();
            txtInput.SelectionBackColor = Color.White;

        }

        /// <summary>
        /// The single source of input for every action; the file is read again on each call, so
        /// changes to it are picked up without reloading.
        /// </summary>
        private string getInput()
        {
            string s = "";
            if (chkUseFile.Checked)
            {
                s = getInputFile();
            }
            else
            {
                s = txtInput.Text;
            }

            return s;
        }


        /// <summary>
        /// Reads the whole file. A missing or locked path throws, and the calling handler reports
        /// it.
        /// </summary>
        private string getInputFile()
        {
            using (TextReader tr = new StreamReader(txtInputFile.Text))
            {
                return tr.ReadToEnd();
            }

        }

        /// <summary>
        /// Reload discards unsaved edits and returns the bound settings to their last saved values.
        /// ReadValue then shows those values in the bound fields.
        /// </summary>
        private void LoadAll_Click(object sender, EventArgs e)
        {
            XMLApp.Properties.Settings.Default.Reload();
            foreach (Binding b in BindingContext[XMLApp.Properties.Settings.Default].Bindings)
                b.ReadValue();

            setStatus("Original values loaded...");
        }

        private void cmdLoadInput_Click(object sender, EventArgs e)
        {
            txtInput.Text = getInputFile();
        }

        /// <summary>
        /// Checks that the expression matches the entire single-line text, not just a part of it.
        /// </summary>
        private void cmdRegExSingleMatch_Click(object sender, EventArgs e)
        {
            try
            {
                Regex r = new Regex(txtregExExpression.Text);


                bool b = r.IsMatch(txtSingleLineMatch.Text);

                string res = r.Match(txtSingleLineMatch.Text).Value;


                // The first match must equal the whole text: \d+ on "123" is a match, but on
                // "123a" the first match is "123", so it is reported as not a match with both
                // strings shown.
                if (b && res == txtSingleLineMatch.Text)
                {
                    setStatus("Match!!!");
                    SetResult("");

                }
                else
                {

                    setStatus("Not a Match!!", true);
                    SetResult(string.Format("Not a Match!!\r\nOrg: {0}\r\nReturned: {1}", txtSingleLineMatch.Text, res));

                }
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Re-indents the input when focus leaves it and it parses as XML. Replacing Text drops any
        /// highlighting, and the binding copies the reformatted text into the settings.
        /// </summary>
        private void txtInput_Leave(object sender, EventArgs e)
        {
            if (XMLHelper.IsXML(txtInput.Text))
            {
                txtInput.Text = XMLHelper.IndentXML(txtInput.Text);

            }
        }

        /// <summary>
        /// Outside text mode the transform output is re-indented as XML. In text mode it is shown
        /// as the transform returns it, so output that is not XML does not have to parse.
        /// </summary>
        private void cmdTransformXSLT_Click(object sender, EventArgs e)
        {
            try
            {

                if (!chkXSLTText.Checked)
                    SetResult(XMLHelper.IndentXML(XMLHelper.TransformXML(getInput(), txtXSLTInput.Text,false)));
                else
                    SetResult(XMLHelper.TransformXML(getInput(), txtXSLTInput.Text, true));

                setStatus("Transformed..");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Input that is not XML is left as typed and only flagged in the status line.
        /// </summary>
        private void txtXSLTInput_Leave(object sender, EventArgs e)
        {
            if (XMLHelper.IsXML(txtXSLTInput.Text))
            {
                txtXSLTInput.Text = XMLHelper.IndentXML(txtXSLTInput.Text);
            }
            else
            {
                setStatus("XSL not valid XML..", true);
            }
        }

        /// <summary>
        /// Lists the nodes selected by the XPath with local name, namespace and inner XML. The
        /// namespace box is used only when it has text.
        /// </summary>
        private void cmdGetXPath_Click(object sender, EventArgs e)
        {
            try
            {
                XmlNodeList ns = null;

                if (txtNamespaces.Text.Length > 0)
                {
                    XmlNamespaceManager nsmng = AddNamespaces(txtNamespaces.Text, XMLHelper.getXmlDocument(getInput()));
                    ns = XMLHelper.getXmlDocument(getInput()).SelectNodes(txtXPath.Text, nsmng);
                }
                else
                    ns = XMLHelper.getXmlDocument(getInput()).SelectNodes(txtXPath.Text);


                string s = "";
                foreach (XmlNode n in ns)
                {

                    // The format arguments are placed out of order: local name and namespace go on
                    // the first line, and the inner XML, placed by index 1, goes on the second.
                    s += string.Format("localName: {0}, Namespace: {2}\r\nText: '{1}'\r\n", n.LocalName, n.InnerXml,n.NamespaceURI);
                }

                SetResult(s);
                setStatus(string.Format("XPath returned {0} rows..", ns.Count));

            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        private void clearResult()
        {
            SetResult("");
        }

        /// <summary>
        /// Evaluates the XPath as an expression instead of selecting nodes, and shows the value in
        /// the status line while clearing the result box.
        /// </summary>
        private void cmdGetXPathValue_Click(object sender, EventArgs e)
        {
            try
            {


                XmlNamespaceManager nsmng = null;

                if (txtNamespaces.Text.Length > 0)
                {
                    nsmng = AddNamespaces(txtNamespaces.Text, XMLHelper.getXmlDocument(getInput()));
                }

                XPathDocument xpd = new XPathDocument(XMLHelper.GetXMLReader(getInput()));
                XPathNavigator xpn = xpd.CreateNavigator();
                // With no namespace text the manager stays null and prefixes cannot be resolved.
                // count(//item) over three item elements yields 3, shown as "Value: 3".
                string value = xpn.Evaluate(txtXPath.Text, nsmng).ToString();

                setStatus(string.Format("Value: {0}", value));
                clearResult();

            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Copies the result text into the input box so that the next action can work on it.
        /// </summary>
        private void cmdToInput_Click(object sender, EventArgs e)
        {
            try
            {
                txtInput.Text = txtResult.Text;
            }
            catch (Exception ex)
            {
                setStatus(ex.Message, true);
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates the input against the schema text. When validation fails, the messages
        /// returned by the validator go to the result box.
        /// </summary>
        private void cmdValidateXML_Click(object sender, EventArgs e)
        {
            try
            {
                XMLValidator val = new XMLValidator();
                string ret=null;
                
                // ret is filled by the validator and is shown only when b is false.
                bool b = val.ValidateXML(getInput(), txtSchema.Text, ref ret);

                
                setStatus(b?"Validated...":"Not Validated", !b);
                SetResult(b ? "":ret);

            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Same reformatting rule as for the XSLT box, applied to the schema text.
        /// </summary>
        private void txtSchema_Leave(object sender, EventArgs e)
        {
            if (XMLHelper.IsXML(txtSchema.Text))
            {
                txtSchema.Text = XMLHelper.IndentXML(txtSchema.Text);
            }
            else
            {
                setStatus("Schema not valid XML..", true);
            }
        }

        /// <summary>
        /// With highlighting on, the expression is re-run after every key release, so matches
        /// follow the pattern as it is typed.
        /// </summary>
        private void txtregExExpression_KeyUp(object sender, KeyEventArgs e)
        {
            if (chkHighlight.Checked)
            {
                try
                {
                    resetHighlight();
                    execRegEx();
                }
                catch (Exception)
                {
                    setStatus(string.Format("{0} is not valid RegEx", txtregExExpression.Text), true);
                    SetResult("");
                }

            }

        }

        /// <summary>
        /// Copies the selected part of the templates text into the input box, or the whole text
        /// when nothing is selected.
        /// </summary>
        private void cmdToInputTemplate_Click(object sender, EventArgs e)
        {
            if (txtTemplates.SelectedText.Length > 0)
            {
                txtInput.Text = txtTemplates.SelectedText;
            }
            else
            {
                txtInput.Text = txtTemplates.Text;
            }
        }

        private void txtregExExpression_TextChanged(object sender, EventArgs e)
        {

        }

        private void cmdStrcture_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument doc = XMLHelper.getXmlDocumentAlt(getInput());


                SetResult(XMLHelper.GetFullName(doc.DocumentElement));

                setStatus("");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }

        }

        /// <summary>
        /// Lists every character of the input outside printable ASCII (32–126) and outside 160–255,
        /// except line feed (10), with its decimal and hex code.
        /// </summary>
        private void cmdEncodingTest_Click(object sender, EventArgs e)
        {
            try
            {
                Encoding enc = Encoding.GetEncoding(txtEncodingEncoding.Text);


                string input = getInput();

                string result = "";

                int len = input.Length;
                int ix = 0;

                foreach(char ch in input)
                {
                    // The counter is repainted for every character, which shows progress through
                    // large inputs.
                    setStatus(string.Format("{0}/{1}", ++ix, len));
                    int i = Convert.ToInt32(ch);
                    string id = i.ToString("X");

                    // For example, tab (9) and "€" (8364) are listed, while "A" (65), "é" (233)
                    // and line feed are not.
                    if ((i < 32 || i > 126) &&(i<160 || i>255) && i!=10)
                    {

                        result += string.Format("{0}, int: {1} hex: {2}\r\n", ch.ToString(), i, id);
                    }

                }

                SetResult(result);


                setStatus("");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }

        }

        /// <summary>
        /// Encodes the input with the named encoding and decodes it back. Each position that does
        /// not survive the round trip is listed, and highlighted when the input comes from the
        /// box. For example, "€" under ISO-8859-1 does not come back unchanged.
        /// </summary>
        private void cmdEncodeTest_Click(object sender, EventArgs e)
        {
            try
            {


                string s = getInput();

                byte[] b = Encoding.GetEncoding(txtEncodingEncoding.Text).GetBytes(s);

                string s1 = Encoding.GetEncoding(txtEncodingEncoding.Text).GetString(b);


                // Each returned value is used as an index into s below, so the positions refer to
                // the original string.
                List<int> d = Matches.GetDifferences(s, s1);

                string ss = "";


                bool ok = d.Count == 0;

                resetHighlight();
                foreach (int i in d)
                {
                    ss += string.Format("{0}, (char: {1} value: {2} hex: {3})\r\n", i.ToString()
                        , s[i].ToString()
                        , Convert.ToInt32(s[i]).ToString()
                        , Convert.ToInt32(s[i]).ToString("X"));
                    // Positions index the text from getInput, so they are marked in the box only
                    // when the text came from there.
                    if (!chkUseFile.Checked)
                        highLightInputText(i, 1);
                }

                SetResult(ok?"Encoding ok":"Encoding not ok in position(s):\r\n" + ss);




            }
            catch (Exception ex)
            {
                setStatus(ex);
            }


        }

        private void chkHighlight_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Treats the input as hexadecimal text, turns it into bytes, and decodes those bytes with
        /// the encoding named in the encoding box.
        /// </summary>
        private void cmdHexToChars_Click(object sender, EventArgs e)
        {
            try
            {
                string s = getInput();



                string se = txtEncodingEncoding.Text;

                byte[] b = MicsHelper.FromHex(s);

                string s1 = MicsHelper.ByteArrayToString(b, se);

                SetResult(s1);
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Lists the file paths that match the mask under the path, including subfolders when that
        /// box is checked.
        /// </summary>
        private void cmdFiles_ListFiles_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> ls = FileHelper.getStringListFiles(txtFiles_FilePath.Text, txtFiles_FileMask.Text, chkFilesSubFolders.Checked, true);

                SetResult(ls);
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtInput.Text = "";
        }

        /// <summary>
        /// Copies the XSLT text to the clipboard with each LF turned into CRLF.
        /// </summary>
        private void cmdCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtXSLTInput.Text.Replace("\n", "\r\n"));
                setStatus("Copied...");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Turning CRLF into LF first and then every LF into CRLF gives uniform endings without
        /// doubling: "a\r\nb\nc" becomes "a\r\nb\r\nc".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtResult.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
                setStatus("Copied...");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        private void cmdFilesFindRegEx_Click(object sender, EventArgs e)
        {
            try
            {
                // The before/after count is parsed before any file is searched, so non-numeric or
                // empty text stops the search with a format error in the status line.
                List<FileHelper.FileInfo> fileinfos =  
                    FileHelper.getFiles(txtFiles_FilePath.Text
                    , txtFiles_FileMask.Text, chkFilesSubFolders.Checked,
                    txtFilesRegEx.Text, chkFilesFirstMatchOnly.Checked, Convert.ToInt32(txtFiles_BeforeAfter.Text));


                string s = "";

                // Each file gives a header line, one line per match with its surrounding text, and
                // then a blank line.
                foreach (FileHelper.FileInfo info in fileinfos)
                {
                    s += string.Format("File: {0}\r\n", info.FullName);

                    foreach (StringMatches m in info.Matches)
                    {
                        s += string.Format("Found: {0}, Pad: {1}\r\n", m.Result, m.SurroundingText);
                    }

                    s += Environment.NewLine;
                }

                SetResult(s);
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Outside text mode this only shows the indented transform output. In text mode the
        /// rendered result also goes to the browser control, but the browser tab is not brought to
        /// the front.
        /// </summary>
        private void cmdXSLBrowse_Click(object sender, EventArgs e)
        {
            try
            {

                if (!chkXSLTText.Checked)
                    SetResult(XMLHelper.IndentXML(XMLHelper.TransformXML(getInput(), txtXSLTInput.Text,false)));
                else
                {
                    string s = XMLHelper.Render(getInput(), txtXSLTInput.Text,true);
                    SetResult(s);
                    webBrowser1.DocumentText = s;
                }

                setStatus("To Browser..");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Converts the input XML to HTML, shows it in the browser control and switches to the
        /// browser tab.
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string s = XMLHelper.XMLToHtml(getInput());
                webBrowser1.DocumentText = s;
                tabControl1.SelectedTab = tabXMLBrowse;
                setStatus("Browser..");
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string xml = getInput();
            XDocument theXML = XDocument.Load(new StringReader(xml));
            string cdeNS = "http2";
            string dataPath = theXML.Descendants().Where(p => p.Name == "{" + cdeNS + "}datapath").First().Value;
            int nDevices = theXML.Descendants().Where(p => p.Name == "DEVICE_VALUE").Select(pn => pn.Value).Distinct().Count();

        }

        /// <summary>
        /// Collects the inner text of every selected node as a sorted list, optionally without
        /// repeats, one value per line.
        /// </summary>
        private void cmdXPathGetValueList_Click(object sender, EventArgs e)
        {
            try
            {
                bool distinct = chkXPathDistinct.Checked;
                XmlNodeList ns = null;

                if (txtNamespaces.Text.Length > 0)
                {
                    XmlNamespaceManager nsmng = AddNamespaces(txtNamespaces.Text, XMLHelper.getXmlDocument(getInput()));
                    ns = XMLHelper.getXmlDocumentAlt(getInput()).SelectNodes(txtXPath.Text, nsmng);
                }
                else
                    ns = XMLHelper.getXmlDocumentAlt(getInput()).SelectNodes(txtXPath.Text);

                SetResult("");

                // The result box has already been cleared, so a query that selects nothing leaves
                // it empty.
                if (ns == null)
                    return;
                if (ns.Count == 0)
                    return;

                List<string> values = new List<string>();
                foreach (XmlNode n in ns)
                {
                    values.Add(n.InnerText);
                }

                // Sorting comes first, and Distinct keeps the first occurrence in order, so the
                // output stays sorted: "b", "a", "b" becomes "a", "b", "b", and with Distinct "a",
                // "b".
                values = values.OrderBy(v => v).ToList();

                if (distinct)
                {
                    values = values.Distinct().ToList();
                }

                StringBuilder sb = new StringBuilder();
                foreach (string v in values)
                {
                    sb.AppendLine(v);
                }

                setStatus(string.Format("Returned {0} rows", values.Count));
                SetResult(sb.ToString());
            }
            catch (Exception ex)
            {
                setStatus(ex);
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires the handlers. Most text boxes and check
        /// boxes get their starting value from the settings and a binding that writes each change
        /// back to them at once. chkXSLTText, chkXPathDistinct and the encoding box are not bound,
        /// so they start at their fixed defaults on every run.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdToInput = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cmdValidateXML = new System.Windows.Forms.Button();
            this.txtSchema = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkHighlight = new System.Windows.Forms.CheckBox();
            this.cmdRegExSingleMatch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.executeRegEx = new System.Windows.Forms.Button();
            this.txtSingleLineMatch = new System.Windows.Forms.TextBox();
            this.txtregExExpression = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmdXSLBrowse = new System.Windows.Forms.Button();
            this.chkXSLTText = new System.Windows.Forms.CheckBox();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.cmdTransformXSLT = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtXSLTInput = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdGetXPathValue = new System.Windows.Forms.Button();
            this.cmdGetXPath = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNamespaces = new System.Windows.Forms.TextBox();
            this.txtXPath = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cmdToInputTemplate = new System.Windows.Forms.Button();
            this.txtTemplates = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.cmdHexToChars = new System.Windows.Forms.Button();
            this.cmdEncodeTest = new System.Windows.Forms.Button();
            this.cmdEncodingTest = new System.Windows.Forms.Button();
            this.txtEncodingEncoding = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFiles_BeforeAfter = new System.Windows.Forms.TextBox();
            this.chkFilesFirstMatchOnly = new System.Windows.Forms.CheckBox();
            this.cmdFilesFindRegEx = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFilesRegEx = new System.Windows.Forms.TextBox();
            this.chkFilesSubFolders = new System.Windows.Forms.CheckBox();
            this.cmdFiles_ListFiles = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFiles_FileMask = new System.Windows.Forms.TextBox();
            this.txtFiles_FilePath = new System.Windows.Forms.TextBox();
            this.tabXMLBrowse = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SaveAll = new System.Windows.Forms.Button();
            this.cmdLoadInput = new System.Windows.Forms.Button();
            this.LoadAll = new System.Windows.Forms.Button();
            this.cmdStrcture = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.chkUseFile = new System.Windows.Forms.CheckBox();
            this.txtInputFile = new System.Windows.Forms.TextBox();
            this.txtInput = new System.Windows.Forms.RichTextBox();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cmdXPathGetValueList = new System.Windows.Forms.Button();
            this.chkXPathDistinct = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabXMLBrowse.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cmdToInput);
            this.panel1.Controls.Add(this.txtResult);
            this.panel1.Location = new System.Drawing.Point(16, 630);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1172, 180);
            this.panel1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1090, 41);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 14;
            this.button1.Text = "C&opy";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdToInput
            // 
            this.cmdToInput.Location = new System.Drawing.Point(1090, 3);
            this.cmdToInput.Name = "cmdToInput";
            this.cmdToInput.Size = new System.Drawing.Size(75, 23);
            this.cmdToInput.TabIndex = 1;
            this.cmdToInput.Text = "To Input";
            this.cmdToInput.UseVisualStyleBackColor = true;
            this.cmdToInput.Click += new System.EventHandler(this.cmdToInput_Click);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(3, 23);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(1081, 137);
            this.txtResult.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(18, 592);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(992, 35);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = ".....";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Input:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabXMLBrowse);
            this.tabControl1.Location = new System.Drawing.Point(566, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(601, 532);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cmdValidateXML);
            this.tabPage1.Controls.Add(this.txtSchema);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(593, 506);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Schema";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // cmdValidateXML
            // 
            this.cmdValidateXML.Location = new System.Drawing.Point(61, 465);
            this.cmdValidateXML.Name = "cmdValidateXML";
            this.cmdValidateXML.Size = new System.Drawing.Size(75, 23);
            this.cmdValidateXML.TabIndex = 5;
            this.cmdValidateXML.Text = "Validate";
            this.cmdValidateXML.UseVisualStyleBackColor = true;
            this.cmdValidateXML.Click += new System.EventHandler(this.cmdValidateXML_Click);
            // 
            // txtSchema
            // 
            this.txtSchema.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtSchema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSchema.Location = new System.Drawing.Point(61, 6);
            this.txtSchema.Multiline = true;
            this.txtSchema.Name = "txtSchema";
            this.txtSchema.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSchema.Size = new System.Drawing.Size(526, 453);
            this.txtSchema.TabIndex = 4;
            this.txtSchema.Text = XMLApp.Properties.Settings.Default.txtSchema;
            this.txtSchema.Leave += new System.EventHandler(this.txtSchema_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Schema:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkHighlight);
            this.tabPage2.Controls.Add(this.cmdRegExSingleMatch);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.executeRegEx);
            this.tabPage2.Controls.Add(this.txtSingleLineMatch);
            this.tabPage2.Controls.Add(this.txtregExExpression);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(593, 506);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "RegEx";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkHighlight
            // 
            this.chkHighlight.AutoSize = true;
            this.chkHighlight.Checked = XMLApp.Properties.Settings.Default.chkHighLight;
            this.chkHighlight.DataBindings.Add(new System.Windows.Forms.Binding("Checked", XMLApp.Properties.Settings.Default, "chkHighLight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHighlight.Location = new System.Drawing.Point(13, 50);
            this.chkHighlight.Name = "chkHighlight";
            this.chkHighlight.Size = new System.Drawing.Size(67, 17);
            this.chkHighlight.TabIndex = 6;
            this.chkHighlight.Text = "Highlight";
            this.chkHighlight.UseVisualStyleBackColor = true;
            this.chkHighlight.CheckedChanged += new System.EventHandler(this.chkHighlight_CheckedChanged);
            // 
            // cmdRegExSingleMatch
            // 
            this.cmdRegExSingleMatch.Location = new System.Drawing.Point(512, 131);
            this.cmdRegExSingleMatch.Name = "cmdRegExSingleMatch";
            this.cmdRegExSingleMatch.Size = new System.Drawing.Size(75, 23);
            this.cmdRegExSingleMatch.TabIndex = 5;
            this.cmdRegExSingleMatch.Text = "Match";
            this.cmdRegExSingleMatch.UseVisualStyleBackColor = true;
            this.cmdRegExSingleMatch.Click += new System.EventHandler(this.cmdRegExSingleMatch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Single line Match:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Expression:";
            // 
            // executeRegEx
            // 
            this.executeRegEx.Location = new System.Drawing.Point(512, 477);
            this.executeRegEx.Name = "executeRegEx";
            this.executeRegEx.Size = new System.Drawing.Size(75, 23);
            this.executeRegEx.TabIndex = 0;
            this.executeRegEx.Text = "&Execute";
            this.executeRegEx.UseVisualStyleBackColor = true;
            this.executeRegEx.Click += new System.EventHandler(this.executeRegEx_Click);
            // 
            // txtSingleLineMatch
            // 
            this.txtSingleLineMatch.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtSingleLineMatch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSingleLineMatch.Location = new System.Drawing.Point(10, 105);
            this.txtSingleLineMatch.Name = "txtSingleLineMatch";
            this.txtSingleLineMatch.Size = new System.Drawing.Size(577, 20);
            this.txtSingleLineMatch.TabIndex = 4;
            this.txtSingleLineMatch.Text = XMLApp.Properties.Settings.Default.txtSingleLineMatch;
            // 
            // txtregExExpression
            // 
            this.txtregExExpression.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtRegExExpression", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtregExExpression.Location = new System.Drawing.Point(10, 23);
            this.txtregExExpression.Name = "txtregExExpression";
            this.txtregExExpression.Size = new System.Drawing.Size(577, 20);
            this.txtregExExpression.TabIndex = 2;
            this.txtregExExpression.Text = XMLApp.Properties.Settings.Default.txtRegExExpression;
            this.txtregExExpression.TextChanged += new System.EventHandler(this.txtregExExpression_TextChanged);
            this.txtregExExpression.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtregExExpression_KeyUp);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cmdXSLBrowse);
            this.tabPage3.Controls.Add(this.chkXSLTText);
            this.tabPage3.Controls.Add(this.cmdCopy);
            this.tabPage3.Controls.Add(this.cmdTransformXSLT);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.txtXSLTInput);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(593, 506);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "XSLT";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmdXSLBrowse
            // 
            this.cmdXSLBrowse.Location = new System.Drawing.Point(249, 477);
            this.cmdXSLBrowse.Name = "cmdXSLBrowse";
            this.cmdXSLBrowse.Size = new System.Drawing.Size(75, 23);
            this.cmdXSLBrowse.TabIndex = 15;
            this.cmdXSLBrowse.Text = "&Browse";
            this.cmdXSLBrowse.UseVisualStyleBackColor = true;
            this.cmdXSLBrowse.Click += new System.EventHandler(this.cmdXSLBrowse_Click);
            // 
            // chkXSLTText
            // 
            this.chkXSLTText.AutoSize = true;
            this.chkXSLTText.Location = new System.Drawing.Point(168, 481);
            this.chkXSLTText.Name = "chkXSLTText";
            this.chkXSLTText.Size = new System.Drawing.Size(47, 17);
            this.chkXSLTText.TabIndex = 14;
            this.chkXSLTText.Text = "Text";
            this.chkXSLTText.UseVisualStyleBackColor = true;
            // 
            // cmdCopy
            // 
            this.cmdCopy.Location = new System.Drawing.Point(87, 477);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(75, 23);
            this.cmdCopy.TabIndex = 13;
            this.cmdCopy.Text = "C&opy";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // cmdTransformXSLT
            // 
            this.cmdTransformXSLT.Location = new System.Drawing.Point(6, 477);
            this.cmdTransformXSLT.Name = "cmdTransformXSLT";
            this.cmdTransformXSLT.Size = new System.Drawing.Size(75, 23);
            this.cmdTransformXSLT.TabIndex = 12;
            this.cmdTransformXSLT.Text = "&Transform";
            this.cmdTransformXSLT.UseVisualStyleBackColor = true;
            this.cmdTransformXSLT.Click += new System.EventHandler(this.cmdTransformXSLT_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "XSLT:";
            // 
            // txtXSLTInput
            // 
            this.txtXSLTInput.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtXSLTInput", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtXSLTInput.Location = new System.Drawing.Point(3, 19);
            this.txtXSLTInput.Name = "txtXSLTInput";
            this.txtXSLTInput.Size = new System.Drawing.Size(581, 452);
            this.txtXSLTInput.TabIndex = 10;
            this.txtXSLTInput.Text = XMLApp.Properties.Settings.Default.txtXSLTInput;
            this.txtXSLTInput.Leave += new System.EventHandler(this.txtXSLTInput_Leave);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkXPathDistinct);
            this.tabPage4.Controls.Add(this.cmdXPathGetValueList);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.cmdGetXPathValue);
            this.tabPage4.Controls.Add(this.cmdGetXPath);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.txtNamespaces);
            this.tabPage4.Controls.Add(this.txtXPath);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(593, 506);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "XPath";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Namespace:";
            // 
            // cmdGetXPathValue
            // 
            this.cmdGetXPathValue.Location = new System.Drawing.Point(160, 94);
            this.cmdGetXPathValue.Name = "cmdGetXPathValue";
            this.cmdGetXPathValue.Size = new System.Drawing.Size(75, 23);
            this.cmdGetXPathValue.TabIndex = 3;
            this.cmdGetXPathValue.Text = "Get Value";
            this.cmdGetXPathValue.UseVisualStyleBackColor = true;
            this.cmdGetXPathValue.Click += new System.EventHandler(this.cmdGetXPathValue_Click);
            // 
            // cmdGetXPath
            // 
            this.cmdGetXPath.Location = new System.Drawing.Point(79, 94);
            this.cmdGetXPath.Name = "cmdGetXPath";
            this.cmdGetXPath.Size = new System.Drawing.Size(75, 23);
            this.cmdGetXPath.TabIndex = 2;
            this.cmdGetXPath.Text = "Get Nodes";
            this.cmdGetXPath.UseVisualStyleBackColor = true;
            this.cmdGetXPath.Click += new System.EventHandler(this.cmdGetXPath_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "XPath:";
            // 
            // txtNamespaces
            // 
            this.txtNamespaces.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtNamespaces", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNamespaces.Location = new System.Drawing.Point(77, 135);
            this.txtNamespaces.Multiline = true;
            this.txtNamespaces.Name = "txtNamespaces";
            this.txtNamespaces.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNamespaces.Size = new System.Drawing.Size(510, 82);
            this.txtNamespaces.TabIndex = 4;
            this.txtNamespaces.Text = XMLApp.Properties.Settings.Default.txtNamespaces;
            // 
            // txtXPath
            // 
            this.txtXPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtXPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtXPath.Location = new System.Drawing.Point(77, 6);
            this.txtXPath.Multiline = true;
            this.txtXPath.Name = "txtXPath";
            this.txtXPath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtXPath.Size = new System.Drawing.Size(510, 82);
            this.txtXPath.TabIndex = 1;
            this.txtXPath.Text = XMLApp.Properties.Settings.Default.txtXPath;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.cmdToInputTemplate);
            this.tabPage5.Controls.Add(this.txtTemplates);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(593, 506);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Templates";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cmdToInputTemplate
            // 
            this.cmdToInputTemplate.Location = new System.Drawing.Point(515, 3);
            this.cmdToInputTemplate.Name = "cmdToInputTemplate";
            this.cmdToInputTemplate.Size = new System.Drawing.Size(75, 23);
            this.cmdToInputTemplate.TabIndex = 3;
            this.cmdToInputTemplate.Text = "To Input";
            this.cmdToInputTemplate.UseVisualStyleBackColor = true;
            this.cmdToInputTemplate.Click += new System.EventHandler(this.cmdToInputTemplate_Click);
            // 
            // txtTemplates
            // 
            this.txtTemplates.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtTemplates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTemplates.Location = new System.Drawing.Point(3, 3);
            this.txtTemplates.Multiline = true;
            this.txtTemplates.Name = "txtTemplates";
            this.txtTemplates.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTemplates.Size = new System.Drawing.Size(506, 500);
            this.txtTemplates.TabIndex = 2;
            this.txtTemplates.Text = XMLApp.Properties.Settings.Default.txtTemplates;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.cmdHexToChars);
            this.tabPage6.Controls.Add(this.cmdEncodeTest);
            this.tabPage6.Controls.Add(this.cmdEncodingTest);
            this.tabPage6.Controls.Add(this.txtEncodingEncoding);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(593, 506);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Encoding";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // cmdHexToChars
            // 
            this.cmdHexToChars.Location = new System.Drawing.Point(162, 98);
            this.cmdHexToChars.Name = "cmdHexToChars";
            this.cmdHexToChars.Size = new System.Drawing.Size(75, 23);
            this.cmdHexToChars.TabIndex = 3;
            this.cmdHexToChars.Text = "HexToChars";
            this.cmdHexToChars.UseVisualStyleBackColor = true;
            this.cmdHexToChars.Click += new System.EventHandler(this.cmdHexToChars_Click);
            // 
            // cmdEncodeTest
            // 
            this.cmdEncodeTest.Location = new System.Drawing.Point(149, 25);
            this.cmdEncodeTest.Name = "cmdEncodeTest";
            this.cmdEncodeTest.Size = new System.Drawing.Size(75, 23);
            this.cmdEncodeTest.TabIndex = 2;
            this.cmdEncodeTest.Text = "Test";
            this.cmdEncodeTest.UseVisualStyleBackColor = true;
            this.cmdEncodeTest.Click += new System.EventHandler(this.cmdEncodeTest_Click);
            // 
            // cmdEncodingTest
            // 
            this.cmdEncodingTest.Location = new System.Drawing.Point(428, 25);
            this.cmdEncodingTest.Name = "cmdEncodingTest";
            this.cmdEncodingTest.Size = new System.Drawing.Size(75, 23);
            this.cmdEncodingTest.TabIndex = 1;
            this.cmdEncodingTest.Text = "Test";
            this.cmdEncodingTest.UseVisualStyleBackColor = true;
            this.cmdEncodingTest.Click += new System.EventHandler(this.cmdEncodingTest_Click);
            // 
            // txtEncodingEncoding
            // 
            this.txtEncodingEncoding.Location = new System.Drawing.Point(31, 25);
            this.txtEncodingEncoding.Name = "txtEncodingEncoding";
            this.txtEncodingEncoding.Size = new System.Drawing.Size(100, 20);
            this.txtEncodingEncoding.TabIndex = 0;
            this.txtEncodingEncoding.Text = "ISO-8859-1";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label11);
            this.tabPage7.Controls.Add(this.txtFiles_BeforeAfter);
            this.tabPage7.Controls.Add(this.chkFilesFirstMatchOnly);
            this.tabPage7.Controls.Add(this.cmdFilesFindRegEx);
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.txtFilesRegEx);
            this.tabPage7.Controls.Add(this.chkFilesSubFolders);
            this.tabPage7.Controls.Add(this.cmdFiles_ListFiles);
            this.tabPage7.Controls.Add(this.label9);
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.txtFiles_FileMask);
            this.tabPage7.Controls.Add(this.txtFiles_FilePath);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(593, 506);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Files";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(351, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "BeforeAfter";
            // 
            // txtFiles_BeforeAfter
            // 
            this.txtFiles_BeforeAfter.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtFiles_BeforeAfter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFiles_BeforeAfter.Location = new System.Drawing.Point(351, 97);
            this.txtFiles_BeforeAfter.Name = "txtFiles_BeforeAfter";
            this.txtFiles_BeforeAfter.Size = new System.Drawing.Size(53, 20);
            this.txtFiles_BeforeAfter.TabIndex = 10;
            this.txtFiles_BeforeAfter.Text = XMLApp.Properties.Settings.Default.txtFiles_BeforeAfter;
            // 
            // chkFilesFirstMatchOnly
            // 
            this.chkFilesFirstMatchOnly.AutoSize = true;
            this.chkFilesFirstMatchOnly.Checked = XMLApp.Properties.Settings.Default.chkFilesFirstMatchOnly;
            this.chkFilesFirstMatchOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", XMLApp.Properties.Settings.Default, "chkFilesFirstMatchOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFilesFirstMatchOnly.Location = new System.Drawing.Point(410, 100);
            this.chkFilesFirstMatchOnly.Name = "chkFilesFirstMatchOnly";
            this.chkFilesFirstMatchOnly.Size = new System.Drawing.Size(102, 17);
            this.chkFilesFirstMatchOnly.TabIndex = 9;
            this.chkFilesFirstMatchOnly.Text = "First Match Only";
            this.chkFilesFirstMatchOnly.UseVisualStyleBackColor = true;
            // 
            // cmdFilesFindRegEx
            // 
            this.cmdFilesFindRegEx.Location = new System.Drawing.Point(515, 97);
            this.cmdFilesFindRegEx.Name = "cmdFilesFindRegEx";
            this.cmdFilesFindRegEx.Size = new System.Drawing.Size(75, 23);
            this.cmdFilesFindRegEx.TabIndex = 8;
            this.cmdFilesFindRegEx.Text = "Find";
            this.cmdFilesFindRegEx.UseVisualStyleBackColor = true;
            this.cmdFilesFindRegEx.Click += new System.EventHandler(this.cmdFilesFindRegEx_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Content:";
            // 
            // txtFilesRegEx
            // 
            this.txtFilesRegEx.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtFilesRegEx", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFilesRegEx.Location = new System.Drawing.Point(57, 97);
            this.txtFilesRegEx.Name = "txtFilesRegEx";
            this.txtFilesRegEx.Size = new System.Drawing.Size(287, 20);
            this.txtFilesRegEx.TabIndex = 7;
            this.txtFilesRegEx.Text = XMLApp.Properties.Settings.Default.txtFilesRegEx;
            // 
            // chkFilesSubFolders
            // 
            this.chkFilesSubFolders.AutoSize = true;
            this.chkFilesSubFolders.Checked = XMLApp.Properties.Settings.Default.chkFilesSubFolders;
            this.chkFilesSubFolders.DataBindings.Add(new System.Windows.Forms.Binding("Checked", XMLApp.Properties.Settings.Default, "chkFilesSubFolders", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFilesSubFolders.Location = new System.Drawing.Point(298, 23);
            this.chkFilesSubFolders.Name = "chkFilesSubFolders";
            this.chkFilesSubFolders.Size = new System.Drawing.Size(82, 17);
            this.chkFilesSubFolders.TabIndex = 5;
            this.chkFilesSubFolders.Text = "Sub Folders";
            this.chkFilesSubFolders.UseVisualStyleBackColor = true;
            // 
            // cmdFiles_ListFiles
            // 
            this.cmdFiles_ListFiles.Location = new System.Drawing.Point(391, 49);
            this.cmdFiles_ListFiles.Name = "cmdFiles_ListFiles";
            this.cmdFiles_ListFiles.Size = new System.Drawing.Size(75, 23);
            this.cmdFiles_ListFiles.TabIndex = 4;
            this.cmdFiles_ListFiles.Text = "List Files";
            this.cmdFiles_ListFiles.UseVisualStyleBackColor = true;
            this.cmdFiles_ListFiles.Click += new System.EventHandler(this.cmdFiles_ListFiles_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Mask:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Path:";
            // 
            // txtFiles_FileMask
            // 
            this.txtFiles_FileMask.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtFiles_FileMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFiles_FileMask.Location = new System.Drawing.Point(43, 49);
            this.txtFiles_FileMask.Name = "txtFiles_FileMask";
            this.txtFiles_FileMask.Size = new System.Drawing.Size(249, 20);
            this.txtFiles_FileMask.TabIndex = 3;
            this.txtFiles_FileMask.Text = XMLApp.Properties.Settings.Default.txtFiles_FileMask;
            // 
            // txtFiles_FilePath
            // 
            this.txtFiles_FilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtFiles_FilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFiles_FilePath.Location = new System.Drawing.Point(43, 23);
            this.txtFiles_FilePath.Name = "txtFiles_FilePath";
            this.txtFiles_FilePath.Size = new System.Drawing.Size(249, 20);
            this.txtFiles_FilePath.TabIndex = 1;
            this.txtFiles_FilePath.Text = XMLApp.Properties.Settings.Default.txtFiles_FilePath;
            // 
            // tabXMLBrowse
            // 
            this.tabXMLBrowse.Controls.Add(this.webBrowser1);
            this.tabXMLBrowse.Location = new System.Drawing.Point(4, 22);
            this.tabXMLBrowse.Name = "tabXMLBrowse";
            this.tabXMLBrowse.Padding = new System.Windows.Forms.Padding(3);
            this.tabXMLBrowse.Size = new System.Drawing.Size(593, 506);
            this.tabXMLBrowse.TabIndex = 7;
            this.tabXMLBrowse.Text = "XMLBrowse";
            this.tabXMLBrowse.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(587, 500);
            this.webBrowser1.TabIndex = 0;
            // 
            // SaveAll
            // 
            this.SaveAll.Location = new System.Drawing.Point(566, 566);
            this.SaveAll.Name = "SaveAll";
            this.SaveAll.Size = new System.Drawing.Size(75, 23);
            this.SaveAll.TabIndex = 4;
            this.SaveAll.Text = "Save &All";
            this.SaveAll.UseVisualStyleBackColor = true;
            this.SaveAll.Click += new System.EventHandler(this.SaveAll_Click);
            // 
            // cmdLoadInput
            // 
            this.cmdLoadInput.Location = new System.Drawing.Point(457, 569);
            this.cmdLoadInput.Name = "cmdLoadInput";
            this.cmdLoadInput.Size = new System.Drawing.Size(75, 23);
            this.cmdLoadInput.TabIndex = 7;
            this.cmdLoadInput.Text = "&Load";
            this.cmdLoadInput.UseVisualStyleBackColor = true;
            this.cmdLoadInput.Click += new System.EventHandler(this.cmdLoadInput_Click);
            // 
            // LoadAll
            // 
            this.LoadAll.Location = new System.Drawing.Point(647, 566);
            this.LoadAll.Name = "LoadAll";
            this.LoadAll.Size = new System.Drawing.Size(75, 23);
            this.LoadAll.TabIndex = 9;
            this.LoadAll.Text = "Load All";
            this.LoadAll.UseVisualStyleBackColor = true;
            this.LoadAll.Click += new System.EventHandler(this.LoadAll_Click);
            // 
            // cmdStrcture
            // 
            this.cmdStrcture.Location = new System.Drawing.Point(489, 73);
            this.cmdStrcture.Name = "cmdStrcture";
            this.cmdStrcture.Size = new System.Drawing.Size(62, 23);
            this.cmdStrcture.TabIndex = 10;
            this.cmdStrcture.Text = "Structure";
            this.cmdStrcture.UseVisualStyleBackColor = true;
            this.cmdStrcture.Click += new System.EventHandler(this.cmdStrcture_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(490, 41);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(61, 23);
            this.cmdClear.TabIndex = 11;
            this.cmdClear.Text = "&Clear";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // chkUseFile
            // 
            this.chkUseFile.AutoSize = true;
            this.chkUseFile.Checked = XMLApp.Properties.Settings.Default.chkUseFile;
            this.chkUseFile.DataBindings.Add(new System.Windows.Forms.Binding("Checked", XMLApp.Properties.Settings.Default, "chkUseFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseFile.Location = new System.Drawing.Point(2, 571);
            this.chkUseFile.Name = "chkUseFile";
            this.chkUseFile.Size = new System.Drawing.Size(45, 17);
            this.chkUseFile.TabIndex = 8;
            this.chkUseFile.Text = "Use";
            this.chkUseFile.UseVisualStyleBackColor = true;
            // 
            // txtInputFile
            // 
            this.txtInputFile.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtInputFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInputFile.Location = new System.Drawing.Point(51, 569);
            this.txtInputFile.Name = "txtInputFile";
            this.txtInputFile.Size = new System.Drawing.Size(400, 20);
            this.txtInputFile.TabIndex = 6;
            this.txtInputFile.Text = XMLApp.Properties.Settings.Default.txtInputFile;
            // 
            // txtInput
            // 
            this.txtInput.DataBindings.Add(new System.Windows.Forms.Binding("Text", XMLApp.Properties.Settings.Default, "txtInput", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtInput.Location = new System.Drawing.Point(13, 28);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(470, 532);
            this.txtInput.TabIndex = 5;
            this.txtInput.Text = XMLApp.Properties.Settings.Default.txtInput;
            this.txtInput.Enter += new System.EventHandler(this.txtInput_Enter);
            this.txtInput.Leave += new System.EventHandler(this.txtInput_Leave);
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(489, 121);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(62, 23);
            this.cmdBrowse.TabIndex = 12;
            this.cmdBrowse.Text = "Browse>>";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(490, 210);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 13;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmdXPathGetValueList
            // 
            this.cmdXPathGetValueList.Location = new System.Drawing.Point(241, 94);
            this.cmdXPathGetValueList.Name = "cmdXPathGetValueList";
            this.cmdXPathGetValueList.Size = new System.Drawing.Size(75, 23);
            this.cmdXPathGetValueList.TabIndex = 6;
            this.cmdXPathGetValueList.Text = "ValueList";
            this.cmdXPathGetValueList.UseVisualStyleBackColor = true;
            this.cmdXPathGetValueList.Click += new System.EventHandler(this.cmdXPathGetValueList_Click);
            // 
            // chkXPathDistinct
            // 
            this.chkXPathDistinct.AutoSize = true;
            this.chkXPathDistinct.Location = new System.Drawing.Point(323, 99);
            this.chkXPathDistinct.Name = "chkXPathDistinct";
            this.chkXPathDistinct.Size = new System.Drawing.Size(61, 17);
            this.chkXPathDistinct.TabIndex = 7;
            this.chkXPathDistinct.Text = "Distinct";
            this.chkXPathDistinct.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 824);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdStrcture);
            this.Controls.Add(this.LoadAll);
            this.Controls.Add(this.chkUseFile);
            this.Controls.Add(this.cmdLoadInput);
            this.Controls.Add(this.txtInputFile);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.SaveAll);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panel1);
            this.Name = "Main";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabXMLBrowse.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }
}
