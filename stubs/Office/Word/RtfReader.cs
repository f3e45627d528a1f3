// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// reads the text of an RTF file, as Word shows it, without its formatting.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    internal static class RtfReader
    {
        /// <summary>Groups whose text is not part of the document body.</summary>
        private static readonly HashSet<string> Hidden = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "header", "footer",
            "headerl", "headerr", "footerl", "footerr", "listtable", "listoverridetable",
            "rsidtbl", "generator", "themedata", "colorschememapping", "datastore", "latentstyles"
        };

        public static string ToText(string rtf)
        {
            StringBuilder text = new StringBuilder();
            Stack<bool> groups = new Stack<bool>();
            bool skip = false;
            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i++];
                if (c == '{')
                {
                    groups.Push(skip);
                }
                else if (c == '}')
                {
                    skip = groups.Count > 0 ? groups.Pop() : false;
                }
                else if (c == '\\' && i < rtf.Length)
                {
                    char next = rtf[i];
                    if (next == '\\' || next == '{' || next == '}')
                    {
                        if (!skip) text.Append(next);
                        i++;
                    }
                    else if (next == '*')
                    {
                        skip = true;
                        i++;
                    }
                    else if (next == '\'')
                    {
                        int code;
                        if (i + 2 < rtf.Length && int.TryParse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code) && !skip)
                        {
                            // A hex escape is always read as code page 1252, whatever \ansicpg or
                            // the font's charset says; Word uses the document's own code page.
                            text.Append(Encoding.GetEncoding(1252).GetString(new[] { (byte)code }));
                        }
                        i += 3;
                    }
                    else if (char.IsLetter(next))
                    {
                        int start = i;
                        while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                        string word = rtf.Substring(start, i - start);
                        int paramStart = i;
                        if (i < rtf.Length && rtf[i] == '-') i++;
                        while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                        string param = rtf.Substring(paramStart, i - paramStart);
                        if (i < rtf.Length && rtf[i] == ' ') i++;
                        if (Hidden.Contains(word))
                        {
                            skip = true;
                        }
                        else if (!skip)
                        {
                            if (word == "par" || word == "line" || word == "row")
                            {
                                text.Append('\n');
                            }
                            else if (word == "tab" || word == "cell")
                            {
                                text.Append('\t');
                            }
                            else if (word == "u" && param.Length > 0)
                            {
                                text.Append((char)(short)int.Parse(param, CultureInfo.InvariantCulture));
                                if (i < rtf.Length && rtf[i] != '\\' && rtf[i] != '{' && rtf[i] != '}') i++;
                            }
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
                else if (c != '\r' && c != '\n' && !skip)
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }
    }
}
