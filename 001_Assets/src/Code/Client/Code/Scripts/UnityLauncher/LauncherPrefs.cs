/*
 * Keeps the launcher's state in Unity PlayerPrefs through typed properties: the selected server,
 * per-client installed versions, whether the client was opened, news image mappings, running
 * client process ids, the player's global id and the selected map. The dictionaries and the
 * nullable Guid are stored as JSON strings with Newtonsoft.Json. Setters only write to
 * PlayerPrefs. Save flushes them to disk, and both clear methods call it themselves.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

public static class LauncherPrefs
{
    public static string SelectedServerName
    {
        set => PlayerPrefs.SetString("SelectedServerName", value);
        get => PlayerPrefs.GetString("SelectedServerName", "");
    }

    public static int SelectedServerId
    {
        set => PlayerPrefs.SetInt("SelectedServerId", value);
        // -1 stands for no selected server, both before anything is stored and after
        // ClearSelectedServer.
        get => PlayerPrefs.GetInt("SelectedServerId", -1);
    }

    public static string SelectedClientSecret
    {
        set => PlayerPrefs.SetString("SelectedClientSecret", value);
        get => PlayerPrefs.GetString("SelectedClientSecret", "");
    }


    public static int GetInstalledClientVerion(string clientName)
    {
        // Each client has its own key, e.g. client "alpha" uses "InstalledClientVerion_alpha". The
        // value is -1 when no version was recorded.
        return PlayerPrefs.GetInt("InstalledClientVerion_" + clientName, -1);
    }

    public static void SetInstalledClientVerion(string clientName, int version)
    {
        PlayerPrefs.SetInt("InstalledClientVerion_" + clientName, version);
    }

    public static bool HasOpenedClient
    {
        set => PlayerPrefs.SetInt("HasOpenedClient", value ? 1 : 0);
        // Stored as 1 or 0. A missing key reads as 0, so the result is false.
        get => PlayerPrefs.GetInt("HasOpenedClient") == 1;
    }

    public static Dictionary<int, int> NewsImageMapping
    {
        set => PlayerPrefs.SetString("NewsImageMapping", JsonConvert.SerializeObject(value));
        // A missing key deserializes "{}" into an empty dictionary, not null.
        get => JsonConvert.DeserializeObject<Dictionary<int, int>>(PlayerPrefs.GetString("NewsImageMapping", "{}"));
    }

    public static Dictionary<string, int> GetClientProcessIds()
    {
        // The same key string is used by the getter and by SetClientProcessIds. It maps each
        // client name to a process id.
        var processesJson = PlayerPrefs.GetString("GetClientProcessIds", "{}");
        return JsonConvert.DeserializeObject<Dictionary<string, int>>(processesJson);
    }

    public static void SetClientProcessIds(Dictionary<string, int> value)
    {
        PlayerPrefs.SetString("GetClientProcessIds", JsonConvert.SerializeObject(value));
    }

    public static Guid? PlayerGlobalId
    {
        // A null value is serialized as the JSON text "null" and reads back as null.
        set => PlayerPrefs.SetString("PlayerGlobalId", JsonConvert.SerializeObject(value));
        get => JsonConvert.DeserializeObject<Guid?>(PlayerPrefs.GetString("PlayerGlobalId"));
    }

    public static string SelectedMapName
    {
        set => PlayerPrefs.SetString("SelectedMapName", value);
        get => PlayerPrefs.GetString("SelectedMapName");
    }

    public static void ClearPlayerGlobalId()
    {
        PlayerPrefs.DeleteKey("PlayerGlobalId");
        Save();
    }

    public static void ClearSelectedServer()
    {
        PlayerPrefs.DeleteKey("SelectedClientSecret");
        PlayerPrefs.DeleteKey("SelectedServerName");
        PlayerPrefs.DeleteKey("SelectedServerId");
        // Clearing the server also resets HasOpenedClient, so the flag only covers the current
        // selection.
        PlayerPrefs.DeleteKey("HasOpenedClient");
        Save();
    }

    public static void Save()
    {
        PlayerPrefs.Save();
    }
}
