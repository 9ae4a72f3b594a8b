// Stand-in for the I2 Localization runtime's Localize component: shows the translation of its term in the
// text on the same object.
using TMPro;
using UnityEngine;

namespace I2.Loc
{
    public class Localize : MonoBehaviour
    {
        private string _term = string.Empty;

        public string Term
        {
            get => _term;
            set
            {
                _term = value ?? string.Empty;
                var target = GetComponent<TMP_Text>();
                if (target != null)
                    target.text = _term.Length == 0 ? string.Empty : LocalizationManager.GetTranslation(_term);
            }
        }
    }
}
