/*
 * Wires up a server entry's developer buttons. Setup connects game-master join to the owning
 * ServerItem, and sends publish and close-starting-locations requests to the nearest
 * ServerSelectionScreen parent. The publish button is shown only for locked games.
 */
using Dortanix.Shared.ApiClientServer.Models;
using Dortanix.Shared.ApiClientServer.Models.Response;
using UnityEngine;
using UnityEngine.UI;

public class DevToolsOverlay : MonoBehaviour
{
    public Button JoinAsGMButton;
    public Button PublishButton;
    public Button CloseRemaningStartingLoactionsButton;
    public void Setup(GameResponseModel game, ServerItem serverItem)
    {
        JoinAsGMButton.onClick.AddListener(serverItem.GameMasterButtonPressed);
        PublishButton.gameObject.SetActive(game.ServerStatus == ServerStatus.Locked);
        PublishButton.onClick.AddListener(async () => await GetComponentInParent<ServerSelectionScreen>().PublishButtonPressed(new[] { (game.Id, game.Name) }));
        // Shown only while joined players are below the maximum, meaning at least one starting
        // location is still open.
        CloseRemaningStartingLoactionsButton.gameObject.SetActive(game.PlayersJoined < game.PlayersMaximum);
        CloseRemaningStartingLoactionsButton.onClick.AddListener(async () => await GetComponentInParent<ServerSelectionScreen>().DisableStartingLocationsButtonPressed(game));
    }
}
