using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.UI_Resources.UI_Scripts.Panels.PlayerSummary;
using I2.Loc;
using PatchKit.Unity.Patcher.UI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Dortanix.Examples.Launcher
{
    /// <summary>
    /// The launcher's scene as Unity would load it: the launcher object with its scripts, the panels and prefabs with
    /// the fields they read, and the handlers the scene wires buttons, toggles and input fields to. It also delivers
    /// the player's actions as Unity does.
    /// </summary>
    public static class LauncherScene
    {
        /// <summary>
        /// Panels that the scene shows from the start; every other panel (a Fader) inside the scene or a prefab starts
        /// hidden, while a prefab itself is active, as Unity's prefab assets are.
        /// </summary>
        private static readonly HashSet<string> ShownPanels = new HashSet<string> { "NewsSection" };

        /// <summary>
        /// Panels that the scene holds beside the panel whose field names them, so they can be shown while it is hidden.
        /// </summary>
        private static readonly HashSet<Type> PanelsBeside = new HashSet<Type> { typeof(MissingUserNamePanel) };

        /// <summary>
        /// Buttons that the scene holds beside the fields of each panel.
        /// </summary>
        private static readonly Dictionary<Type, string[]> ExtraButtons = new Dictionary<Type, string[]>
        {
            [typeof(LoginScreen)] = new[] { "ForgotPasswordButton", "CreateAccountButton" },
            [typeof(MainScreen)] = new[] { "LogoutButton", "DiscordButton", "GameGuideButton", "ForumsButton", "RedditButton", "ChangeLogButton" },
            [typeof(ServerSelectionScreen)] = new[] { "RefreshButton" },
            [typeof(SectorSelectionPanel)] = new[] { "JoinGameButton", "BackButton" },
            [typeof(MissingUserNamePanel)] = new[] { "ContinueButton" },
            [typeof(TournamentPopover)] = new[] { "CancelButton" },
        };

        /// <summary>
        /// The handler each button of the scene is wired to, found from the button's panel.
        /// </summary>
        private static readonly Dictionary<string, Action<GameObject>> ButtonHandlers = new Dictionary<string, Action<GameObject>>
        {
            ["LoginButton"] = o => o.transform.GetComponentInParent<LoginScreen>().LoginPressed(),
            ["ForgotPasswordButton"] = o => o.transform.GetComponentInParent<LoginScreen>().ForgotPasswordPressed(),
            ["CreateAccountButton"] = o => o.transform.GetComponentInParent<LoginScreen>().CreateAccountPressed(),
            ["PlayButton"] = o => o.transform.GetComponentInParent<MainScreen>().PlayButtonPressed(),
            ["LogoutButton"] = o => o.transform.GetComponentInParent<MainScreen>().LogoutPressed(),
            ["DiscordButton"] = o => o.transform.GetComponentInParent<MainScreen>().OpenDiscord(),
            ["GameGuideButton"] = o => o.transform.GetComponentInParent<MainScreen>().OpenGameGuide(),
            ["ForumsButton"] = o => o.transform.GetComponentInParent<MainScreen>().OpenForums(),
            ["RedditButton"] = o => o.transform.GetComponentInParent<MainScreen>().OpenReddit(),
            ["ChangeLogButton"] = o => o.transform.GetComponentInParent<MainScreen>().OpenChangeLog(),
            ["LocalizeButton"] = o => o.transform.GetComponentInParent<MainScreen>().ChangeLocalization(),
            ["PublishAllButton"] = o => o.transform.GetComponentInParent<MainScreen>().ServerSelection.PublishAllServer(),
            ["RefreshButton"] = o => o.transform.GetComponentInParent<ServerSelectionScreen>().RefreshList(false),
            ["JoinGameButton"] = o => o.transform.GetComponentInParent<SectorSelectionPanel>().JoinGamePressed(),
            ["BackButton"] = o => o.transform.GetComponentInParent<SectorSelectionPanel>().BackButtonPressed(),
            ["ContinueButton"] = o => o.transform.GetComponentInParent<MissingUserNamePanel>().ContinuePressed(),
            ["JoinButton"] = o => o.transform.GetComponentInParent<TournamentPopover>()?.JoinPressed(),
            ["CancelButton"] = o => o.transform.GetComponentInParent<TournamentPopover>().CancelPressed(),
        };

        /// <summary>
        /// Builds the scene and wakes it, as Unity does when it loads the scene.
        /// </summary>
        public static LauncherWindow Load()
        {
            var eventSystem = new GameObject("EventSystem");
            EventSystem.current = eventSystem.AddComponent<EventSystem>();

            var prefabs = new GameObject("Prefabs");
            prefabs.SetActive(false);

            var launcher = new GameObject("Launcher");
            launcher.SetActive(false);
            launcher.AddComponent<BorderlessWindow>();
            Fill(launcher.AddComponent<UIImageHandler>(), prefabs.transform, 0);
            launcher.AddComponent<AssetBundleLoader>();
            launcher.AddComponent<mixpanel.Mixpanel>();
            var window = launcher.AddComponent<LauncherWindow>();
            window.width = 1280;
            window.height = 720;
            Fill(window, prefabs.transform, 0);
            launcher.SetActive(true);
            return window;
        }

        private static void Fill(MonoBehaviour panel, Transform prefabs, int depth)
        {
            var type = panel.GetType();
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.GetValue(panel) != null && !(field.GetValue(panel) is Array array && array.Length == 0))
                    continue;
                var fieldType = field.FieldType;
                if (fieldType == typeof(GameObject))
                {
                    var child = Child(panel.gameObject, field.Name);
                    if (field.Name.EndsWith("Button"))
                        child.AddComponent<Button>();
                    field.SetValue(panel, child);
                }
                else if (fieldType == typeof(Material))
                    field.SetValue(panel, new Material { name = field.Name });
                else if (typeof(MonoBehaviour).IsAssignableFrom(fieldType) && fieldType != typeof(Localize) && depth < 6)
                {
                    var isPrefab = field.Name.EndsWith("Prefab") || fieldType == typeof(DevToolsOverlay);
                    var parent = isPrefab ? prefabs : PanelsBeside.Contains(fieldType) ? panel.transform.parent : panel.transform;
                    var built = Build(fieldType, parent, field.Name, prefabs, depth + 1, !isPrefab);
                    if (built is ServerItem item)
                        item.ServerPrefabType = PrefabType(field.Name);
                    field.SetValue(panel, built);
                }
                else if (fieldType.IsArray && typeof(ScriptableObject).IsAssignableFrom(fieldType.GetElementType()))
                    field.SetValue(panel, Array.CreateInstance(fieldType.GetElementType(), 0));
                else if (fieldType.IsArray && typeof(MonoBehaviour).IsAssignableFrom(fieldType.GetElementType()))
                {
                    var items = Array.CreateInstance(fieldType.GetElementType(), 6);
                    for (var i = 0; i < items.Length; i++)
                        items.SetValue(Build(fieldType.GetElementType(), panel.transform, field.Name + (i + 1), prefabs, depth + 1, true), i);
                    field.SetValue(panel, items);
                }
                else if (typeof(Component).IsAssignableFrom(fieldType) && !fieldType.IsAbstract)
                {
                    var child = Child(panel.gameObject, field.Name);
                    if (fieldType == typeof(Localize))
                        child.AddComponent<TextMeshProUGUI>();
                    var component = child.AddComponent(fieldType);
                    field.SetValue(panel, component);
                    if (panel is LoginScreen login && component is TMP_InputField)
                    {
                        var enter = child.AddComponent<MonitorEnterPress>();
                        enter.EnterPress = new UnityEvent();
                        enter.EnterPress.AddListener(login.LoginPressed);
                    }
                }
            }

            if (ExtraButtons.TryGetValue(type, out var buttons))
            {
                foreach (var name in buttons)
                    Child(panel.gameObject, name).AddComponent<Button>();
            }

            if (panel is SectorSelectionPanel sectorSelection)
            {
                var random = sectorSelection.RandomSectorButton.gameObject.AddComponent<SectorButton>();
                random.SectorBtn = sectorSelection.RandomSectorButton;
                random.IsRandom = true;
                Fill(random, prefabs, depth + 1);
                random.Name.text = "Random";
            }
        }

        private static MonoBehaviour Build(Type type, Transform parent, string name, Transform prefabs, int depth, bool hideFader)
        {
            var gameObject = new GameObject(name);
            gameObject.transform.SetParent(parent, false);
            if (hideFader && typeof(Fader).IsAssignableFrom(type) && !ShownPanels.Contains(name))
                gameObject.SetActive(false);
            var panel = (MonoBehaviour)gameObject.AddComponent(type);
            Fill(panel, prefabs, depth);
            return panel;
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        private static ServerPrefabType PrefabType(string fieldName)
        {
            var name = fieldName.Replace("Prefab", "").Replace("Standard", "Classic");
            if (Enum.TryParse(name, out ServerPrefabType type) || Enum.TryParse(name.Replace("Joined", ""), out type))
                return type;
            return ServerPrefabType.Classic;
        }

        /// <summary>
        /// The object the path names among the visible ones: its last part names the object, the parts before name
        /// objects above it. A part matches an object's name (less "(Clone)") or the name the
        /// texts are printed under; the text its label shows counts only where no object fits the whole path by names.
        /// </summary>
        public static GameObject Find(string path)
        {
            var parts = path.Split('/');
            return Find(parts, false) ?? Find(parts, true);
        }

        private static GameObject Find(string[] parts, bool labels)
        {
            return UnityEngine.Object.FindObjectsOfType<Transform>()
                .Where(t => Matches(t, parts[parts.Length - 1], labels) && Above(t.parent, parts, parts.Length - 2, labels))
                .Select(t => t.gameObject)
                .FirstOrDefault();
        }

        private static bool Above(Transform transform, string[] parts, int index, bool labels)
        {
            if (index < 0)
                return true;
            for (; transform != null; transform = transform.parent)
            {
                if (Matches(transform, parts[index], labels))
                    return Above(transform.parent, parts, index - 1, labels);
            }
            return false;
        }

        private static bool Matches(Transform transform, string part, bool labels)
        {
            if (transform.gameObject.name.Replace("(Clone)", "") == part || NameOf(transform) == part)
                return true;
            for (var i = 0; labels && i < transform.childCount; i++)
            {
                if (transform.GetChild(i).GetComponent<TMP_Text>()?.text == part)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Types into an input field as the player does: selects it, sets its text and calls what the field is wired to.
        /// </summary>
        public static string Type(string path, string text)
        {
            var input = Find(path)?.GetComponent<TMP_InputField>();
            if (input == null)
                return "no visible input field " + path;
            input.Select();
            input.text = text;
            var login = input.GetComponentInParent<LoginScreen>();
            if (login != null && input == login.Password)
                login.CheckPassword(text);
            else if (login != null && input == login.Email)
                login.CheckEmailAddress(text);
            return null;
        }

        /// <summary>
        /// Clicks a button (the handler the scene wires it to, then its own listeners), a toggle (switches it on and
        /// calls what it is wired to) or a clickable text.
        /// </summary>
        public static string Click(string path)
        {
            var target = Find(path);
            if (target == null)
                return "nothing visible is named " + path;
            var selectable = target.GetComponent<Selectable>();
            if (selectable != null && !selectable.interactable)
                return path + " can't be clicked now";

            switch (selectable)
            {
                case Button button:
                    if (ButtonHandlers.TryGetValue(target.name.Replace("(Clone)", ""), out var handler))
                        handler(target);
                    button.onClick.Invoke();
                    return null;
                case Toggle toggle:
                    toggle.isOn = true;
                    var sector = target.GetComponent<SectorButton>() ?? UnityEngine.Object.FindObjectsOfType<SectorButton>().FirstOrDefault(s => s.SectorBtn == toggle);
                    if (sector != null)
                        sector.GetComponentInParent<SectorSelectionPanel>().SectorSelected(sector);
                    return null;
            }

            var clickable = target.GetComponent<LinkOpener>();
            if (clickable == null)
                return path + " is not a button, toggle or link";
            clickable.OnPointerClick(new PointerEventData(EventSystem.current));
            return null;
        }

        /// <summary>
        /// Presses a key for a frame, as the player does on the keyboard.
        /// </summary>
        public static string Press(string keyName)
        {
            if (!Enum.TryParse(keyName, true, out KeyCode key))
                return "no key " + keyName;
            Input.SetKey(key, true);
            PlayerLoop.RunUntil(() => false, TimeSpan.FromMilliseconds(50));
            Input.SetKey(key, false);
            return null;
        }

        /// <summary>
        /// The texts the visible screens show, by their place in the scene; a password shows as dots.
        /// </summary>
        public static Dictionary<string, string> VisibleTexts()
        {
            var texts = new Dictionary<string, string>();
            foreach (var text in UnityEngine.Object.FindObjectsOfType<TMP_Text>())
            {
                if (!string.IsNullOrEmpty(text.text))
                    texts[PathOf(text.transform)] = text.text;
            }
            foreach (var input in UnityEngine.Object.FindObjectsOfType<TMP_InputField>())
            {
                if (!string.IsNullOrEmpty(input.text))
                    texts[PathOf(input.transform)] = input.name.Contains("Password") ? new string('*', input.text.Length) : input.text;
            }
            return texts;
        }

        private static string PathOf(Transform transform)
        {
            var parts = new List<string>();
            for (; transform != null; transform = transform.parent)
                parts.Insert(0, NameOf(transform));
            return string.Join("/", parts);
        }

        /// <summary>
        /// A server item goes by its server's name, a sector button by its sector's, any other object by its own name.
        /// </summary>
        private static string NameOf(Transform transform)
        {
            var label = transform.GetComponent<ServerItem>()?.Server?.Name ?? transform.GetComponent<SectorButton>()?.Name?.text;
            return label ?? transform.gameObject.name.Replace("(Clone)", "");
        }
    }
}
