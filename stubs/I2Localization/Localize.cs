// Stand-in for the I2 Localization runtime's Localize component: shows the translation of its term in the
// text on the same object, and shows it again in the new language when the current language changes.
using TMPro;
using UnityEngine;

namespace I2.Loc
{
    public class Localize : MonoBehaviour
    {
        private string _term = string.Empty;
        private string _language;

        public string Term
        {
            get => _term;
            set
            {
                _term = value ?? string.Empty;
                OnLocalize();
            }
        }

        /// <summary>Shows the term in the current language.</summary>
        internal void OnLocalize()
        {
            var target = GetComponent<TMP_Text>();
            if (target == null)
                return;
            target.text = _term.Length == 0 ? string.Empty : LocalizationManager.GetTranslation(_term);
            _language = LocalizationManager.CurrentLanguage;
        }

        // A text that was hidden when the language changed shows the new language once it is shown again.
        private void OnEnable()
        {
            if (_language != null && _language != LocalizationManager.CurrentLanguage)
                OnLocalize();
        }
    }
}
