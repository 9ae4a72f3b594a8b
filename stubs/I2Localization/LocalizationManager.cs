// Stand-in for the I2 Localization runtime's LocalizationManager: looks terms up in the
// language source that ships with the launcher (001_Assets/Resources/I2Languages.csv,
// copied beside the program), a CSV of "Key,<language>..." rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        public const string SourceFileName = "I2Languages.csv";

        private static Dictionary<string, string> terms;

        /// <summary>The text of a term in the current language; a term the source lacks comes back as the term itself.</summary>
        public static string GetTranslation(string key, bool fixForRightToLeft = true, int maxLineLength = 0, bool ignoreNumbers = true, bool applyParameters = false, object parametersRoot = null, string overrideLanguage = null)
        {
            if (key == null)
                return null;
            return Terms.TryGetValue(key, out var text) ? text : key;
        }

        private static Dictionary<string, string> Terms => terms ??= Load(Path.Combine(AppContext.BaseDirectory, "Resources", SourceFileName));

        private static Dictionary<string, string> Load(string path)
        {
            var result = new Dictionary<string, string>();
            if (!File.Exists(path))
                return result;
            var rows = ReadCsv(File.ReadAllText(path));
            for (int i = 1; i < rows.Count; i++)
            {
                if (rows[i].Count > 1 && rows[i][0].Length > 0)
                    result[rows[i][0]] = rows[i][1];
            }
            return result;
        }

        private static List<List<string>> ReadCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { row.Add(field.ToString()); field.Clear(); }
                else if (c == '\n')
                {
                    row.Add(field.ToString().TrimEnd('\r')); field.Clear();
                    rows.Add(row); row = new List<string>();
                }
                else field.Append(c);
            }
            if (field.Length > 0 || row.Count > 0) { row.Add(field.ToString()); rows.Add(row); }
            return rows;
        }
    }
}
