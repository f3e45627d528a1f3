// Stand-in for the TemplateParser library (outside code): reads a template file and puts the
// given values in place of its fields, written ##name## in the template.
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;

namespace TemplateParser
{
    public class Parser
    {
        private static readonly Regex Field = new Regex("##([A-Za-z0-9_]+)##");

        private readonly string templateFile;
        private readonly Hashtable fields;

        /// <summary>templateFile is a path; a relative one not found in the current folder is
        /// looked for beside the program.</summary>
        public Parser(string templateFile, Hashtable fields)
        {
            this.templateFile = templateFile;
            this.fields = fields ?? new Hashtable();
        }

        /// <summary>The template's text with each ##name## replaced by the value of field name; a
        /// field without a value becomes empty.</summary>
        public string Parse()
        {
            string path = templateFile;
            if (!File.Exists(path) && !Path.IsPathRooted(path))
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateFile);
            }
            string template = File.ReadAllText(path);
            return Field.Replace(template, m => Convert.ToString(fields[m.Groups[1].Value]));
        }
    }
}
