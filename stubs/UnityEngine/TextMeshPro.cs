// Stand-in for TextMeshPro (TMPro): texts, their link tags, and input fields. Nothing is rendered here, so a
// point on a text that holds links is taken to hit its first link.
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public struct TMP_LinkInfo
    {
        internal string Id;

        public string GetLinkID() => Id;
    }

    public class TMP_TextInfo
    {
        public TMP_LinkInfo[] linkInfo { get; internal set; } = new TMP_LinkInfo[0];
    }

    public class TMP_Text : Graphic
    {
        private static readonly Regex LinkTag = new Regex("<link=\"?([^\">]*)\"?>");
        private string _text = string.Empty;

        public string text
        {
            get => _text;
            set
            {
                _text = value ?? string.Empty;
                textInfo = new TMP_TextInfo { linkInfo = LinkTag.Matches(_text).Select(m => new TMP_LinkInfo { Id = m.Groups[1].Value }).ToArray() };
            }
        }

        public TMP_TextInfo textInfo { get; private set; } = new TMP_TextInfo();
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : Selectable
    {
        private string _text = string.Empty;

        public string text
        {
            get => _text;
            set => _text = value ?? string.Empty;
        }
    }

    public static class TMP_TextUtilities
    {
        public static int FindIntersectingLink(TMP_Text text, Vector3 position, Camera camera) => text.textInfo.linkInfo.Length > 0 ? 0 : -1;
    }
}
