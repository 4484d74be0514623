/*
 * Drives the Main form through MainDriver, as a user would, and checks the text that each button
 * or event leaves in the result box, the status label, the input box or the clipboard. Each test
 * opens its own form and disposes it at the end of its using block. Settings.Default is one shared
 * instance, so values that a test assigns or saves are still there for the tests that run after
 * it. The assembly runs tests one at a time, which keeps these steps from mixing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XMLApp.Properties;
using Xunit;

namespace XMLApp.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartOpensTheTabsWithTheFieldsFromTheSettings()
        {
            // These are assigned before the form is built, so the values the form shows on start
            // come from these settings.
            Settings.Default.txtXPath = "//start";
            Settings.Default.chkFilesSubFolders = true;

            using (MainDriver d = new MainDriver())
            {
                string[] tabs = d.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                Assert.Equal(new[] { "Schema", "RegEx", "XSLT", "XPath", "Templates", "Encoding", "Files", "XMLBrowse" }, tabs);
                Assert.Equal("//start", d.Get<TextBox>("txtXPath").Text);
                Assert.True(d.Get<CheckBox>("chkFilesSubFolders").Checked);
            }
        }

        [Fact]
        public void LoadAllBringsBackWhatSaveAllKept()
        {
            using (MainDriver d = new MainDriver())
            {
                // This is taken before any edit, so that after LoadAll the field can be compared
                // with the value it held when SaveAll ran.
                string beforeAfter = d.Get<TextBox>("txtFiles_BeforeAfter").Text;
                d.Set("txtXPath", "/saved");
                d.Click("SaveAll");
                Assert.Equal("All saved..", d.Status);

                d.Set("txtXPath", "/edited");
                d.Click("LoadAll");
                Assert.Equal("/saved", d.Get<TextBox>("txtXPath").Text);
                Assert.Equal(beforeAfter, d.Get<TextBox>("txtFiles_BeforeAfter").Text);
                Assert.Equal("Original values loaded...", d.Status);
            }
        }

        [Fact]
        public void UseReadsTheFileAndLoadAndClearFillAndEmptyTheBox()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");

            using (MainDriver d = new MainDriver())
            {
                // The box holds zzz while the file holds abc, so the result shows which of the two
                // the search ran over.
                d.Set("txtInput", "zzz");
                d.Set("txtInputFile", file);
                d.Check("chkUseFile", true);
                d.Check("chkHighlight", true);
                d.Set("txtregExExpression", "b");
                d.Click("executeRegEx");
                // Position 1 is where b stands in abc. Since zzz has no b at all, a hit proves
                // that the file was searched.
                Assert.Equal("'b' pos: 1, length: 1. \r\n", d.Result);
                // The file's match positions are not marked in the box, which holds other text.
                Assert.NotEqual(Color.Yellow, d.Get<RichTextBox>("txtInput").SelectionBackColor);

                // cmdLoadInput copies the file into the box, and cmdClear then empties it.
                d.Click("cmdLoadInput");
                Assert.Equal("abc", d.Get<RichTextBox>("txtInput").Text);

                d.Click("cmdClear");
                Assert.Equal("", d.Get<RichTextBox>("txtInput").Text);
            }
        }

        [Fact]
        public void ExecuteListsMatchesWithGroupsAndHighlightsThem()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "a1 b22");
                // The unnamed group gets number 1 and the named group l comes after it, which is
                // why each hit lists group 1 before l. Group 0, the whole match, is not listed.
                d.Set("txtregExExpression", @"(?'l'[a-z])(\d+)");
                d.Check("chkHighlight", true);
                d.Click("executeRegEx");

                // Traced over a1 b22: a1 starts at 0 with length 2, and b22 starts at 3 with
                // length 3.
                Assert.Equal("'a1' pos: 0, length: 2. \r\n\tGroup: '1'. Value: '1' \r\n\tGroup: 'l'. Value: 'a' \r\n"
                    + "'b22' pos: 3, length: 3. \r\n\tGroup: '1'. Value: '22' \r\n\tGroup: 'l'. Value: 'b' \r\n", d.Result);
                Assert.Equal("Found 2 result(s)..", d.Status);

                // Mono's RichTextBox keeps the colour without painting it, so the last mark is
                // read back from the selection that it was given.
                RichTextBox input = d.Get<RichTextBox>("txtInput");
                // Each hit is marked in turn, so the selection left behind is the last one, b22,
                // at 3 with length 3.
                Assert.Equal(new[] { 3, 3 }, new[] { input.SelectionStart, input.SelectionLength });
                Assert.Equal(Color.Yellow, input.SelectionBackColor);
            }
        }

        [Fact]
        public void MatchAcceptsOnlyAWholeLine()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtregExExpression", @"\d+");
                d.Set("txtSingleLineMatch", "123");
                // A Match needs the pattern to cover the whole line. On 123a the pattern returns
                // only 123, which differs from the line, so the result shows both.
                d.Click("cmdRegExSingleMatch");
                Assert.Equal("Match!!!", d.Status);

                d.Set("txtSingleLineMatch", "123a");
                d.Click("cmdRegExSingleMatch");
                Assert.Equal("Not a Match!!", d.Status);
                Assert.Equal("Not a Match!!\r\nOrg: 123a\r\nReturned: 123", d.Result);
            }
        }

        [Fact]
        public void KeyReleaseWithHighlightReportsAHalfTypedPattern()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "a1");
                d.Check("chkHighlight", true);
                // This is an unclosed character class, so building the Regex fails and the status
                // names the pattern.
                d.Set("txtregExExpression", "[a-");
                d.Raise("txtregExExpression", "OnKeyUp", new KeyEventArgs(Keys.OemMinus));
                Assert.Equal("[a- is not valid RegEx", d.Status);

                d.Set("txtregExExpression", "[a-z]");
                d.Raise("txtregExExpression", "OnKeyUp", new KeyEventArgs(Keys.OemCloseBrackets));
                Assert.Equal("Found 1 result(s)..", d.Status);
            }
        }

        [Fact]
        public void CopyPutsTheStylesheetOnTheClipboard()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtXSLTInput", "<a>\n</a>");
                d.Click("cmdCopy");
                Assert.Equal("<a>\r\n</a>", Clipboard.GetText());
                Assert.Equal("Copied...", d.Status);
            }
        }

        [Fact]
        public void TemplatesToInputCopiesTheSelectionOrAll()
        {
            using (MainDriver d = new MainDriver())
            {
                TextBox templates = d.Get<TextBox>("txtTemplates");
                templates.Text = "one two";
                d.Click("cmdToInputTemplate");
                Assert.Equal("one two", d.Get<RichTextBox>("txtInput").Text);

                // This selects characters four to six of one two, the word two. With a selection
                // only that part is copied; without one, the whole text is copied.
                templates.Select(4, 3);
                d.Click("cmdToInputTemplate");
                Assert.Equal("two", d.Get<RichTextBox>("txtInput").Text);
            }
        }

        [Fact]
        public void EncodingTestListsCharactersOutsideThePlainRanges()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "a\r\n\u00e9\u20ac");

            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInputFile", file);
                d.Check("chkUseFile", true);
                d.Click("cmdEncodingTest");
                // Of a, CR, LF, é and €, only CR and € are listed. Each is shown with its code in
                // decimal and hex, such as 13 and D.
                Assert.Equal("\r, int: 13 hex: D\r\n\u20ac, int: 8364 hex: 20AC\r\n", d.Result);
            }
        }

        [Fact]
        public void ResultPanelToInputAndCopy()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtResult", "r1\nr2");
                d.Click("cmdToInput");
                // cmdToInput copies the result text as it is, keeping the bare line feed.
                Assert.Equal("r1\nr2", d.Get<RichTextBox>("txtInput").Text);

                d.Click("button1");
                // button1 copies with line feeds turned into CR LF. As the second copy shows, an
                // existing CR LF is not doubled.
                Assert.Equal("r1\r\nr2", Clipboard.GetText());

                d.Set("txtResult", "r1\r\nr2");
                d.Click("button1");
                Assert.Equal("r1\r\nr2", Clipboard.GetText());
            }
        }
    }
}
