/*
 * Fetches up to ten news items from the resource API with a JSON POST, keeps the enabled ones
 * ordered pinned first and then newest, and writes them as rich-text links into one text field.
 * Nothing changes when the request fails, returns no list, or the panel is destroyed while it
 * waits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.ApiClient.Models.Binding;
using Dortanix.Shared.ApiClient.Models.Response;
using TMPro;
using UnityEngine;

/// <summary>
/// The news of the web API, pinned and newest first; each title links to its page.
/// </summary>
public class NewsPanel : MonoBehaviour
{
    private const string NewsPath = "/api/News/GetNewsItems";
    private const int NewsAmount = 10;

    public TextMeshProUGUI NewsText;

    public List<NewsItemResponseModel> NewsItems { get; } = new List<NewsItemResponseModel>();

    public async Task UpdateNews(bool showLoadingOverlay)
    {
        if (showLoadingOverlay)
            LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/updating_news";

        var endpoint = new ServerRestEndpoint(ApiHandler.Instance.ResourceApiUrl);
        var (news, success) = await endpoint.PostJsonCoreAsync<NewsItemsResponseModel>(NewsPath, new GetNewsItemsBindingModel { Amount = NewsAmount, StartingFrom = 0 });
        if (!success || news?.NewsItems == null || !this)
            return;

        NewsItems.Clear();
        // OrderByDescending on a bool puts true (pinned) first, and ThenByDescending breaks ties
        // so the newest DateCreated comes first.
        NewsItems.AddRange(news.NewsItems.Where(i => i.IsEnabled).OrderByDescending(i => i.IsPinned).ThenByDescending(i => i.DateCreated));
        if (NewsText)
            NewsText.text = string.Join("\n", NewsItems.Select(i => $"<link=\"{i.NewsLink}\">{i.Title}</link>"));
    }
}
