using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using syrania.Strings;

namespace syrania.Files
{
    public static class FileHelper
    {
        /// <summary>
        /// A file with the hits of a pattern in it.
        /// </summary>
        public class FileInfo
        {
            public string FullName { get; set; }

            public List<StringMatches> Matches { get; set; }
        }

        /// <summary>
        /// The files under path that fit mask, named with their full path or by their bare name.
        /// </summary>
        public static List<string> getStringListFiles(string path, string mask, bool subFolders, bool fullPath)
        {
            List<string> ls = new List<string>();
            SearchOption option = subFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

            foreach (string f in Directory.GetFiles(path, mask, option))
            {
                ls.Add(fullPath ? Path.GetFullPath(f) : Path.GetFileName(f));
            }

            return ls;
        }

        /// <summary>
        /// Searches each file for the pattern. Each hit keeps beforeAfter characters on each side,
        /// cut at the start and end of the file. Files without a hit are left out.
        /// </summary>
        public static List<FileInfo> getFiles(string path, string mask, bool subFolders, string pattern, bool firstMatchOnly, int beforeAfter)
        {
            Regex r = new Regex(pattern);
            List<FileInfo> infos = new List<FileInfo>();

            foreach (string f in getStringListFiles(path, mask, subFolders, true))
            {
                string text = File.ReadAllText(f);
                List<StringMatches> matches = new List<StringMatches>();

                foreach (Match m in r.Matches(text))
                {
                    int start = Math.Max(0, m.Index - beforeAfter);
                    int end = Math.Min(text.Length, m.Index + m.Length + beforeAfter);

                    matches.Add(new StringMatches { Result = m.Value, SurroundingText = text.Substring(start, end - start) });

                    if (firstMatchOnly)
                        break;
                }

                if (matches.Count > 0)
                    infos.Add(new FileInfo { FullName = f, Matches = matches });
            }

            return infos;
        }
    }
}
