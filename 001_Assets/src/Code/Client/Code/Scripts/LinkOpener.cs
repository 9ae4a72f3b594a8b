/*
 * On a click, finds which TextMeshPro link lies under the pointer and opens that link's id as a
 * URL. A click outside any link gets index -1 and does nothing.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

[RequireComponent(typeof(TMP_Text))]
public class LinkOpener : MonoBehaviour, IPointerClickHandler

{
    public void OnPointerClick(PointerEventData eventData)
    {
        var pTextMeshPro = GetComponent<TMP_Text>();
        var linkIndex = TMP_TextUtilities.FindIntersectingLink(pTextMeshPro, eventData.position, null);
        if (linkIndex != -1)
        {
            var linkInfo = pTextMeshPro.textInfo.linkInfo[linkIndex];
            Application.OpenURL(linkInfo.GetLinkID());
        }
    }
}
