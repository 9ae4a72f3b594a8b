// Stand-in for the I2 Localization runtime's LocalizationManager: looks terms up in the language source that
// ships with the launcher (001_Assets/Resources/I2Languages.csv, copied beside the program), a CSV of
// "Key,<language>,<language>..." rows. A term the source lacks comes back as the term itself. Setting the current
// language shows every live Localize's term again in that language.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        public const string SourceFileName = "I2Languages.csv";

        private static LanguageSourceData _source;

        private static LanguageSourceData Source => _source ??= LanguageSourceData.Load(Path.Combine(AppContext.BaseDirectory, "Resources", SourceFileName));

        /// <summary>The language terms are shown in; the source's first language until one is set.</summary>
        public static string CurrentLanguage
        {
            get => Source.CurrentLanguage;
            set
            {
                Source.CurrentLanguage = value;
                foreach (var localize in UnityEngine.Object.FindObjectsOfType<Localize>())
                    localize.OnLocalize();
            }
        }

        public static void SetLanguageAndCode(string languageName, string languageCode, bool rememberLanguage = true)
        {
            CurrentLanguage = languageName;
        }

        /// <summary>The text of a term in the current language; a term the source lacks comes back as the term itself.</summary>
        public static string GetTranslation(string key, bool fixForRightToLeft = true, int maxLineLength = 0, bool ignoreNumbers = true, bool applyParameters = false, object parametersRoot = null, string overrideLanguage = null)
        {
            if (key == null)
                return null;
            return TryGetTranslation(key, out var text, overrideLanguage) ? text : key;
        }

        public static bool TryGetTranslation(string term, out string translation, string overrideLanguage = null)
        {
            translation = null;
            return term != null && Source.TryGetText(term, overrideLanguage ?? CurrentLanguage, out translation);
        }
    }

    /// <summary>
    /// A language source: the text of each term in each language.
    /// </summary>
    public class LanguageSourceData
    {
        private readonly List<string> _languages = new List<string>();
        private readonly Dictionary<string, string[]> _terms = new Dictionary<string, string[]>();
        private string _currentLanguage;

        internal string CurrentLanguage
        {
            get => _currentLanguage ?? _languages.FirstOrDefault();
            set => _currentLanguage = value;
        }

        internal bool TryGetText(string term, string language, out string text)
        {
            text = null;
            if (!_terms.TryGetValue(term, out var texts))
                return false;
            var index = Math.Max(0, _languages.IndexOf(language));
            text = index < texts.Length && texts[index].Length > 0 ? texts[index] : texts.FirstOrDefault(t => t.Length > 0);
            return text != null;
        }

        internal static LanguageSourceData Load(string path)
        {
            var source = new LanguageSourceData();
            if (!File.Exists(path))
                return source;
            var rows = ReadCsv(File.ReadAllText(path));
            if (rows.Count == 0)
                return source;
            source._languages.AddRange(rows[0].Skip(1));
            foreach (var row in rows.Skip(1).Where(r => r.Count > 1 && r[0].Length > 0))
                source._terms[row[0]] = row.Skip(1).ToArray();
            return source;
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
