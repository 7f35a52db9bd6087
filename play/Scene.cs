// The game's scene, built in code as the engine's scene loading would: one active object per scene
// script of the Game assembly, every inspector field filled with an object named after the field.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Creates the game's objects by reflection while the engine is loading: Build makes one object per
/// qualifying MonoBehaviour type of GameManager's assembly, and Fill puts a made object, clip,
/// array or list into each empty serialized field. Ref creates field objects on first use and
/// caches them in made, so a repeated key yields the same object, and a plain field typed as a
/// scene script gets that script. SetUp and SetUpProp place, hide and equip each new object, and
/// Add fills any game script it attaches, so filling recurses through the objects. Build resets the
/// shared static state, so it must run before the helpers.
/// </summary>
public static class Scene
{
    // Array/list lengths: the longest index the scripts use + 1 (counted over src/); the edit-prop
    // arrays ({skin}activateobjects, …BC, …UI2D) have 22 on earth and 31 on mars.
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        ["LanguageTransperntBox"] = 13, ["LeaderBoardObjects"] = 61, ["leaderBoardRankLabels"] = 61, ["LeaderBoardObjectsOnline"] = 11,
        ["tempmovableBool"] = 22,
        ["tempmovableLY"] = 22, ["tempmovableSC"] = 22, ["tempmovableX"] = 22, ["tempmovableY"] = 22,
        ["customizePropBenefitLabel"] = 22, ["customizePropsClaimedLabel"] = 22, ["customizePropsUnlockLabel"] = 22,
        ["customizePropsShowadLabel"] = 21, ["customizeShowAdObjects"] = 21, ["claimGiftsProps"] = 22, ["claimgiftLabel"] = 22,
        ["claimgiftBenifitLabel"] = 21, ["leaderboardValues"] = 22,
        ["marstempmovableBool"] = 31,
        ["marstempmovableLY"] = 31, ["marstempmovableSC"] = 31, ["marstempmovableX"] = 31, ["marstempmovableY"] = 31,
        ["marscustomizePropsUnlockLabel"] = 30, ["marscustomizeShowAdObjects"] = 29, ["marsclaimGiftsProps"] = 30,
        ["OperationsBenifit"] = 29, ["OperationsLevel"] = 29, ["OperationsPrice"] = 29, ["OperationsTransperntBox"] = 29,
        ["reputationBenifit"] = 29, ["reputationLevel"] = 29, ["reputationPrice"] = 29, ["reputationTransperntBox"] = 29, ["reputationLock"] = 29,
        ["territoriesBenifit"] = 29, ["territoriesLevel"] = 29, ["territoriesPrice"] = 29, ["territoriesTransperntBox"] = 29,
        ["OperationsNormalObject"] = 25, ["OperationsQuestionObject"] = 24, ["ReputationNormalObject"] = 26, ["ReputationQuestionObject"] = 26,
        ["TeritoryNormalObject"] = 26, ["TeritoryQuestionObject"] = 26,
        ["PrestigeBar"] = 7, ["PrestigeLevelPercent"] = 7, ["PrestigePrice"] = 7, ["PrestigeTransperntBox"] = 7, ["PrestigepriceObjects"] = 7,
        ["SkinUnlocked"] = 4, ["skinLocked"] = 4, ["skinUnlockedLabel"] = 4, ["skinTransperntBox"] = 5,
        ["marsSkinUnlocked"] = 2, ["marsskinLocked"] = 2, ["marsskinTransperntBox"] = 2, ["marsskinUnlockedLabel"] = 2,
        ["animationPlayClick"] = 36, ["marsanimationPlayClick"] = 30, ["commonIAPPopupLables"] = 11, ["marscommonIAPPopupLables"] = 7,
        ["fbicards"] = 6, ["marsfbicards"] = 6, ["labels"] = 4, ["marslabels"] = 1, ["missionsRewards"] = 37,
        ["missionClickBool"] = 18, ["missionsClickTimer"] = 18, ["missionCorrect"] = 3, ["missionIndicator"] = 4, ["missionLabel"] = 3,
        ["missionPriceLabel"] = 3, ["missionSkipBtn"] = 3, ["missionStars"] = 3, ["rankingTransperntBox"] = 11,
        ["restartGameActive"] = 35, ["reviewPopUpStars"] = 5, ["specialDealPopUpLabel"] = 14, ["spinLabels"] = 9,
        ["storeItemsupdate"] = 7, ["storeTransperntBox"] = 17, ["marsstoreTransperntBox"] = 7,
        ["marsOperationsBenifit"] = 29, ["marsOperationsLevel"] = 29, ["marsOperationsPrice"] = 29, ["marsOperationsTransperntBox"] = 29,
        ["marsOperationsNormalObject"] = 25, ["marsOperationsQuestionObject"] = 24, ["marsReputationNormalObject"] = 26,
        ["marsReputationQuestionObject"] = 26, ["marsTeritoryNormalObject"] = 26, ["marsTeritoryQuestionObject"] = 26,
        ["marsreputationBenifit"] = 29, ["marsreputationLevel"] = 29, ["marsreputationLock"] = 29, ["marsreputationPrice"] = 29,
        ["marsreputationTransperntBox"] = 29, ["marsterritoriesBenifit"] = 29, ["marsterritoriesLevel"] = 29, ["marsterritoriesPrice"] = 29,
        ["marsterritoriesTransperntBox"] = 29,
    };

    // Scripts that live on an object of another script's field, not on an object of their own.
    static readonly Dictionary<string, string> OnField = new Dictionary<string, string>
    {
        ["birdArrival"] = "pegionObject", ["AlienbirdArrival"] = "marspegionObject", ["alienshipArrival"] = "alienShip",
        ["spinbonusBtnActDeAct"] = "luckySpinPopup", ["SpinWheel"] = "luckySpinPopup", ["spinbonusBtnActDeActFBI"] = "fbi",
    };

    // Components the scripts fetch from a field's object (GetComponent on it).
    static readonly Dictionary<string, string[]> Extras = new Dictionary<string, string[]>
    {
        ["weedpacket"] = new[] { "BoxCollider" }, ["marsweedpacket"] = new[] { "BoxCollider" },
        ["myobjectposparentweed"] = new[] { "BoxCollider" }, ["marsmyobjectposparentweed"] = new[] { "BoxCollider" },
        ["ExitLayout"] = new[] { "BoxCollider" }, ["marsExitLayout"] = new[] { "BoxCollider" },
        ["autoclickertime"] = new[] { "TweenAlpha", "UIWidget" }, ["mycamera"] = new[] { "AudioSource" },
        ["warp"] = new[] { "UI2DSpriteAnimation" }, ["pegionWhite"] = new[] { "UI2DSpriteAnimation" },
        ["marspegionWhite"] = new[] { "UI2DSpriteAnimation" }, ["magicballSprite"] = new[] { "UI2DSpriteAnimation" },
        ["marsmagicballSprite"] = new[] { "UI2DSpriteAnimation" }, ["LeaderBoardObjects"] = new[] { "UICenterOnChild" },
        // prefab-like objects (Instantiate'd by GameManager): the floating labels and falling coins
        ["labels0"] = new[] { "UILabel", "destroythisobject" }, ["marslabels0"] = new[] { "UILabel", "destroythisobject" },
        ["labels1"] = new[] { "UILabel", "destroythisobjectBird" }, ["labels2"] = new[] { "UILabel", "destroythisobject3" },
        ["labels3"] = new[] { "UILabel", "destroythisobject3" },
        ["coinFall"] = new[] { "WeedMoneyFallAnimation" }, ["coinFallMars"] = new[] { "WeedMoneyFallAnimation" },
    };
    /// <summary>
    /// SetUp reparents the elements listed here under the inactive prefabRoot, so they exist but
    /// are never active in the hierarchy. The names are field plus index, so labels gives labels0
    /// to labels3 from its four slots, and marslabels gives only marslabels0.
    /// </summary>
    static readonly HashSet<string> Prefabs = new HashSet<string> { "labels0", "labels1", "labels2", "labels3", "marslabels0", "coinFall", "coinFallMars" };

    // What a launch shows hidden: popups, panels, tutorials, the other planet, the other skins' props,
    // and what the game only ever shows (the autoclicker timer, the white birds, the fbi ad offers, the restart buttons).
    static readonly Regex Hidden = new Regex(@"(?i)popup|tutorial|TUT|^(mars)?(Reputation|Territory|Operations|customization|farm|store|fbi|fbiGreen|fbiRed|fbiclaimReward|fbiScene\d|ClaimGift|EditMenu|ExitLayout|leaderboard|bongMenu|bongPrestiage|leadloading|inlinewebView|QuitApplication|ExchangeObject|UpgardeCoinExchange|pegionWhite|WatchAdRewardfbiReduced(mars)?)$|^(autoclickertime|restartGameActive|marsObject|marsObjectnew|alienShip|alienShipBubble|pegionObject|marspegionObject|iPhoneX\d+Object|(Night|Snow|SnowNight|Nightmars)activateobjectsSingle)$");
    // Edit-mode props: element i of {skin}{mars}activateobjects(BC|UI2D) and DragMoveObjects.{skin}{mars}activateobjects{i}.
    static readonly Regex Prop = new Regex(@"^(Night|Snow|SnowNight)?(mars)?activateobjects(BC|UI2D)?(\d*)$");

    static Assembly game;
    /// <summary>
    /// Keys are owner type plus element (GameManager.labels0), or prop:{skin}{mars}{slot} for edit
    /// props; the prop key ignores the owner and the BC/UI2D suffix, so activateobjects[3],
    /// activateobjectsBC[3], activateobjectsUI2D[3] and DragMoveObjects.activateobjects3 all
    /// resolve to one object, movable4.
    /// </summary>
    static Dictionary<string, GameObject> made;
    static Dictionary<Type, MonoBehaviour> sceneScripts;
    static GameObject prefabRoot;

    /// <summary>Builds the scene after Engine.BeginLoad (the host calls EndLoad); returns GameManager's object.</summary>
    public static GameObject Build()
    {
        game = typeof(GameManager).Assembly;
        made = new Dictionary<string, GameObject>();
        sceneScripts = new Dictionary<Type, MonoBehaviour>();
        Engine.BeginLoad();
        prefabRoot = new GameObject("Prefabs");
        // It is made inactive at once, so anything parented here later reports activeInHierarchy
        // false, which is what Host's snapshots read.
        prefabRoot.SetActive(false);
        // Scripts attached elsewhere are left out: the numbered drag handlers go on props in
        // SetUpProp, Extras attaches destroythisobject* and WeedMoneyFallAnimation, and the
        // OnField scripts and magicwaveClose are added below. The stable sort only moves
        // GameManager to the front, so its object is created first.
        var types = game.GetTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract
            && !Regex.IsMatch(t.Name, @"^(DragMove(Mars)?\d+|destroythisobject\w*|WeedMoneyFallAnimation|magicwaveClose)$")
            && !OnField.ContainsKey(t.Name)).OrderBy(t => t == typeof(GameManager) ? 0 : 1).ToList();
        // Every scene script exists before any is filled, so a field typed as another scene script
        // resolves to that instance whatever the creation order.
        foreach (Type t in types) sceneScripts[t] = (MonoBehaviour)new GameObject(t.Name).AddComponent(t);
        foreach (MonoBehaviour mb in sceneScripts.Values.ToList()) Fill(mb);
        new GameObject("AdViewTest").AddComponent<AdViewTest>();   // the ad kit's banner view
        // Each OnField script goes on the object behind GameManager's field, which Ref creates if
        // nothing has referenced it yet. SpinWheel and spinbonusBtnActDeAct share the key
        // GameManager.luckySpinPopup, so they land on one object. SetUp then parents the scripts'
        // own field objects under it, because they are not in sceneScripts.
        foreach (var pair in OnField)
        {
            var go = (GameObject)Ref(sceneScripts[typeof(GameManager)], pair.Value, -1, typeof(GameObject));
            Add(go, game.GetType(pair.Key));
        }
        // This object is made here, not through Ref, and sits under the MagicBallPopUp object.
        // magicwaveClose is attached with AddComponent, so Fill does not run on it.
        var wave = new GameObject("magicwave");
        wave.transform.parent = ((GameObject)Ref(sceneScripts[typeof(GameManager)], "MagicBallPopUp", -1, typeof(GameObject))).transform;
        wave.AddComponent(game.GetType("magicwaveClose"));
        // the UI kit's root: the screen's height is 2 world units, the objects' own positions stay in pixels
        var root = new GameObject("UIRoot");
        // With a screen 1280 pixels high the scale is 2/1280 = 0.0015625, so a local y of 640
        // lands at world y 1.
        root.transform.localScale = Vector3.one * (2f / Screen.height);
        // Every root object except UIRoot itself moves under it. The local position is read first
        // and written back after the parent changes, so pixel coordinates stay as they were under
        // the scaled root.
        foreach (GameObject go in Engine.Objects.Where(go => go.transform.parent == null && go != root))
        {
            Vector3 local = go.transform.localPosition;
            go.transform.parent = root.transform;
            go.transform.localPosition = local;
        }
        return sceneScripts[typeof(GameManager)].gameObject;
    }

    /// <summary>
    /// Walks from the script's own type up to, but not including, MonoBehaviour, and DeclaredOnly
    /// reads each field once at the class that declares it. Only empty values are replaced, and a
    /// field that already has a value keeps it.
    /// </summary>
    static void Fill(MonoBehaviour owner)
    {
        for (Type t = owner.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsInitOnly || !f.IsPublic && !f.GetCustomAttributes().Any(a => a.GetType().Name == "SerializeField")) continue;
                Type ft = f.FieldType;
                object value = f.GetValue(owner);
                // value.Equals(null) also counts an object that compares equal to null, without
                // being a null reference, as empty.
                if (IsObject(ft)) { if (value == null || value.Equals(null)) f.SetValue(owner, Ref(owner, f.Name, -1, ft)); }
                else if (ft == typeof(AudioClip)) { if (value == null) f.SetValue(owner, new AudioClip { name = f.Name }); }
                else if (ft.IsArray && Length(f.Name) is int n)
                {
                    // An existing array keeps its length, and only its null object slots are
                    // filled. A new array gets n default slots, so tempmovableBool becomes
                    // bool[22], all false.
                    var a = (Array)value ?? Array.CreateInstance(ft.GetElementType(), n);
                    if (IsObject(ft.GetElementType()))
                        for (int i = 0; i < a.Length; i++) if (a.GetValue(i) == null) a.SetValue(Ref(owner, f.Name, i, ft.GetElementType()), i);
                    f.SetValue(owner, a);
                }
                else if (ft == typeof(List<int>) && f.Name == "prize" && value == null)
                    // slot i pays what spinLabels[i] shows (OnEnable's labels against SpinTheWheel's prize table)
                    f.SetValue(owner, new List<int> { 10, 90, 80, 70, 60, 50, 40, 30, 20 });
                else if (ft == typeof(List<AnimationCurve>) && value == null)
                    f.SetValue(owner, new List<AnimationCurve> { new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f)) });
            }
    }

    /// <summary>
    /// The table is checked first, then the edit-prop rule. A prop field with no trailing digits is
    /// a whole array: 31 long with the mars group and 22 otherwise, so NightmarsactivateobjectsUI2D
    /// gives 31. A numbered field such as activateobjects3 names a single prop and gives null.
    /// </summary>
    static int? Length(string field)
    {
        if (Lengths.TryGetValue(field, out int n)) return n;
        Match prop = Prop.Match(field);
        if (prop.Success && prop.Groups[4].Value == "") return prop.Groups[2].Success ? 31 : 22;
        return null;
    }

    static bool IsObject(Type t) { return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t); }

    // The object behind owner.field[index] (index -1: a plain field), made on first use; returns it or its component.
    static object Ref(MonoBehaviour owner, string field, int index, Type type)
    {
        Match prop = Prop.Match(field);
        // A prop is either an element of a prop array (index 0 or more) or a plain field ending in
        // digits. activateobjectsSingle does not match the pattern, so SetUpProp's root takes the
        // ordinary path.
        bool isProp = prop.Success && (index >= 0 || prop.Groups[4].Value != "");
        if (!isProp && index < 0 && sceneScripts.TryGetValue(type, out MonoBehaviour script)) return script;
        string element = index < 0 ? field : field + index;
        int slot = !isProp ? -1 : index >= 0 ? index : int.Parse(prop.Groups[4].Value);
        string key = isProp ? "prop:" + prop.Groups[1].Value + prop.Groups[2].Value + slot : owner.GetType().Name + "." + element;
        if (!made.TryGetValue(key, out GameObject go))
        {
            // Props are named only by planet and 1-based slot, so slot 0 of every earth skin is
            // called movable1. Both weed packets share the name WeedPacket.
            string name = isProp ? prop.Groups[2].Value + "movable" + (slot + 1)
                : field == "weedpacket" || field == "marsweedpacket" ? "WeedPacket" : element;
            go = new GameObject(name);
            // It is cached before setup, so any Ref call made during SetUp, SetUpProp or a nested
            // Fill gets this object instead of making a second one for the same key.
            made[key] = go;
            if (isProp) SetUpProp(go, prop.Groups[1].Value, prop.Groups[2].Success, slot);
            else SetUp(owner, go, field, element, index >= 0);
        }
        if (type == typeof(GameObject)) return go;
        if (type == typeof(Transform)) return go.transform;
        // An existing component is reused, so the BC and UI2D arrays get the collider and sprite
        // that SetUpProp added, without second copies.
        return go.GetComponent(type) ?? Add(go, type);
    }

    static Component Add(GameObject go, Type type)
    {
        Component c = go.AddComponent(type);
        if (c is MonoBehaviour mb && type.Assembly == game) Fill(mb);
        return c;
    }

    static void SetUp(MonoBehaviour owner, GameObject go, string field, string element, bool inArray)
    {
        // objects of a script that sits on another object (a popup, a prefab) belong to that object
        if (!sceneScripts.ContainsValue(owner)) go.transform.parent = owner.transform;
        // The element key is tried first, so labels0 gets its own extras, while the
        // LeaderBoardObjects entry applies to every element of that array.
        if (Extras.TryGetValue(element, out string[] extras) || Extras.TryGetValue(field, out extras))
            foreach (string e in extras) Add(go, FindType(e));
        if (!(owner is GameManager)) return;
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (field == "weedpacket" || field == "marsweedpacket")
        {
            // the tap target sits on its planet, in the middle of the screen
            go.transform.parent = ((GameObject)Ref(owner, field == "weedpacket" ? "earthObject" : "marsObject", -1, typeof(GameObject))).transform;
            go.transform.localPosition = Vector3.zero;
            box.size = new Vector3(200f, 200f, 1f);
        }
        else if (box != null) go.transform.position = new Vector3(0f, -600f, 0f);   // below the play area
        if (field == "pegionObject" || field == "marspegionObject") go.transform.localPosition = new Vector3(720f, 100f, 0f);
        if (field == "alienShip") go.transform.localPosition = new Vector3(-230f, 300f, 0f);
        if (Prefabs.Contains(element)) go.transform.parent = prefabRoot.transform;
        // Array elements stay active, except every element of restartGameActive. A plain field
        // such as luckySpinPopup matches the case-insensitive popup alternative and starts
        // inactive.
        if ((!inArray || field == "restartGameActive") && Hidden.IsMatch(field)) go.SetActive(false);
    }

    static void SetUpProp(GameObject go, string skin, bool mars, int i)
    {
        MonoBehaviour gm = sceneScripts[typeof(GameManager)];
        var root = (GameObject)Ref(gm, skin + (mars ? "mars" : "") + "activateobjectsSingle", -1, typeof(GameObject));
        go.transform.parent = root.transform;
        // Earth slots step 28 from -294, so slot 21 ends at 294. Mars slots step 20 from -300, so
        // slot 30 ends at 300. Both rows sit at y 250, inside the ±310 x bounds that DragMove1
        // uses.
        go.transform.localPosition = mars ? new Vector3(-300f + i * 20f, 250f, 0f) : new Vector3(-294f + i * 28f, 250f, 0f);
        // Slot 0 gets DragMove1 on earth and DragMoveMars1 on mars, added through Add, so Fill
        // runs on it.
        Add(go, game.GetType((mars ? "DragMoveMars" : "DragMove") + (i + 1)));
        go.AddComponent<BoxCollider>().size = new Vector3(mars ? 16f : 20f, 20f, 1f);
        go.AddComponent<UI2DSprite>();
        go.SetActive(false);   // a prop shows once unlocked (earthPropObjects)
    }

    static Type FindType(string name)
    {
        return game.GetType(name) ?? typeof(UILabel).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name);
    }
}
