/*
 * Checks the Encoding and Files tabs through the form: the encode test, the hex reader, and the
 * listing and pattern search over a small folder that MakeFolder builds in the temp directory.
 * Each step sets the fields, clicks a button and reads the result box or the status colour, where
 * red marks an error.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XMLApp.Tests
{
    public class StringsFilesJobTests
    {
        [Fact]
        public void EncodeTestListsWhatDoesNotComeBack()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtInput", "a\u20acb\u20ac");
                d.Set("txtEncodingEncoding", "ISO-8859-1");
                d.Click("cmdEncodeTest");
                // ISO-8859-1 has no €, so both of its positions, 1 and 3, are listed with the code
                // 8364, hex 20AC. The letters come back unchanged.
                Assert.Equal("Encoding not ok in position(s):\r\n1, (char: \u20ac value: 8364 hex: 20AC)\r\n3, (char: \u20ac value: 8364 hex: 20AC)\r\n", d.Result);

                d.Set("txtInput", "ab");
                d.Click("cmdEncodeTest");
                Assert.Equal("Encoding ok", d.Result);

                string file = Path.GetTempFileName();
                File.WriteAllText(file, "a\u20ac");
                d.Set("txtInputFile", file);
                // With chkUseFile set, the file is tested instead of the box, and nothing in the
                // box is marked.
                d.Check("chkUseFile", true);
                d.Click("cmdEncodeTest");
                Assert.Equal("Encoding not ok in position(s):\r\n1, (char: \u20ac value: 8364 hex: 20AC)\r\n", d.Result);
                Assert.NotEqual(Color.Yellow, d.Get<RichTextBox>("txtInput").SelectionBackColor);

                // An encoding name that does not exist gives a red status that names it, instead
                // of a result.
                d.Set("txtEncodingEncoding", "no-such-encoding");
                d.Click("cmdEncodeTest");
                Assert.Contains("no-such-encoding", d.Status);
                Assert.Equal(Color.Red, d.Get<Label>("lblStatus").ForeColor);
            }
        }

        [Fact]
        public void HexToCharsDecodesPairsAndReportsAnOddCount()
        {
            using (MainDriver d = new MainDriver())
            {
                d.Set("txtEncodingEncoding", "UTF-8");
                // White space and letter case are ignored. This gives twelve digits and so six
                // bytes, which are read as UTF-8 into the five characters checked below.
                d.Set("txtInput", "48 65\n6c6C C3A9");
                d.Click("cmdHexToChars");
                Assert.Equal("Hell\u00e9", d.Result);

                // Three digits is an odd count, so the status turns red and the previous result
                // stays.
                d.Set("txtInput", "486");
                d.Click("cmdHexToChars");
                Assert.Equal(Color.Red, d.Get<Label>("lblStatus").ForeColor);
                Assert.Equal("Hell\u00e9", d.Result);
            }
        }

        static string MakeFolder()
        {
            // A random name under the temp path keeps each test's folder apart from the others.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.xml"), "one two one");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "one");
            // c.xml holds none, which contains one, so a search that went into sub would find it.
            File.WriteAllText(Path.Combine(dir, "sub", "c.xml"), "none");
            return dir;
        }

        [Fact]
        public void ListFilesGoesDownOnlyWithSubFolders()
        {
            string dir = MakeFolder();

            using (MainDriver d = new MainDriver())
            {
                d.Set("txtFiles_FilePath", dir);
                d.Set("txtFiles_FileMask", "*.xml");
                d.Check("chkFilesSubFolders", false);
                d.Click("cmdFiles_ListFiles");
                Assert.Equal(Path.Combine(dir, "a.xml") + "\r\n", d.Result);

                d.Check("chkFilesSubFolders", true);
                d.Click("cmdFiles_ListFiles");
                string[] files = d.Result.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // The order of a directory listing is not fixed, so the lines are sorted before
                // they are compared.
                Assert.Equal(new[] { Path.Combine(dir, "a.xml"), Path.Combine(dir, "sub", "c.xml") }, files.OrderBy(f => f));
            }
        }

        [Fact]
        public void FindListsEachHitWithTextCutAtTheFileEnds()
        {
            string dir = MakeFolder();
            string file = "File: " + Path.Combine(dir, "a.xml") + "\r\n";

            using (MainDriver d = new MainDriver())
            {
                d.Set("txtFiles_FilePath", dir);
                d.Set("txtFiles_FileMask", "*.xml");
                d.Check("chkFilesSubFolders", false);
                d.Set("txtFilesRegEx", "one");
                // Traced over one two one with 2: the hit at 0 keeps characters 0 to 5, one t, cut
                // at the start of the file. The hit at 8 keeps 6 to 11, o one, cut at the end.
                d.Set("txtFiles_BeforeAfter", "2");
                d.Check("chkFilesFirstMatchOnly", false);
                d.Click("cmdFilesFindRegEx");
                // Each file's block ends with one more line break after its hits.
                Assert.Equal(file + "Found: one, Pad: one t\r\nFound: one, Pad: o one\r\n" + Environment.NewLine, d.Result);

                d.Check("chkFilesFirstMatchOnly", true);
                d.Click("cmdFilesFindRegEx");
                Assert.Equal(file + "Found: one, Pad: one t\r\n" + Environment.NewLine, d.Result);

                // This is not a number, so the search reports a red status.
                d.Set("txtFiles_BeforeAfter", "two");
                d.Click("cmdFilesFindRegEx");
                Assert.Equal(Color.Red, d.Get<Label>("lblStatus").ForeColor);
            }
        }
    }
}
