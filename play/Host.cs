// The engine's host part for play and the tests: the player's commands, and what changed on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    public const float FrameTime = Engine.DefaultFrameTime;

    /// <summary>Starts the game: builds the scene, ends the load (Awake, OnEnable) and runs the first
    /// frame (Start); writes what the scripts put on screen to output when given.</summary>
    public static GameObject Start(TextWriter output = null)
    {
        GameObject gm = Scene.Build();
        var loaded = Snapshot();
        Engine.EndLoad();
        Engine.Frame(FrameTime);
        if (output != null) foreach (string change in Changes(loaded, Snapshot())) output.WriteLine(change);
        return gm;
    }

    /// <summary>A UI button: GameManager's public method NAME, or Type.NAME on another script of the scene.
    /// Returns null when it ran, or why it could not.</summary>
    public static string Click(string name)
    {
        string typeName = "GameManager", method = name;
        int dot = name.LastIndexOf('.');
        if (dot > 0) { typeName = name.Substring(0, dot); method = name.Substring(dot + 1); }
        Type type = typeof(GameManager).Assembly.GetType(typeName);
        MonoBehaviour target = type == null || !typeof(MonoBehaviour).IsAssignableFrom(type) ? null
            : Engine.Objects.Select(go => (MonoBehaviour)go.GetComponent(type)).FirstOrDefault(mb => mb != null);
        if (target == null) return "no script " + typeName + " in the scene";
        MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
            .Where(x => x.Name == method).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
        if (m == null) return "no method " + typeName + "." + method;
        if (m.GetParameters().Length > 0) return typeName + "." + method + " needs " + m.GetParameters().Length + " argument(s)";
        try
        {
            object result = m.Invoke(target, null);
            if (result is System.Collections.IEnumerator routine) target.StartCoroutine(routine);
        }
        catch (TargetInvocationException e)
        {
            Exception inner = e.InnerException ?? e;
            Console.Error.WriteLine("exception in " + typeName + "." + method + ": " + inner.Message);
        }
        Engine.Frame(FrameTime);
        return null;
    }

    /// <summary>A touch (and the mouse) at screen point x,y for one frame, then released.</summary>
    public static void Tap(float x, float y)
    {
        var p = new Vector3(x, y, 0f);
        Input.SetPointer(p, true, true, false);
        Engine.Frame(FrameTime);
        Input.SetPointer(p, false, false, true);
        Engine.Frame(FrameTime);
        Input.Clear();
    }

    /// <summary>Press at the first point, move to the second over a few frames, release.</summary>
    public static void Drag(float x1, float y1, float x2, float y2)
    {
        const int steps = 5;
        Input.SetPointer(new Vector3(x1, y1, 0f), true, true, false);
        Engine.Frame(FrameTime);
        for (int i = 1; i <= steps; i++)
        {
            Input.SetPointer(new Vector3(x1 + (x2 - x1) * i / steps, y1 + (y2 - y1) * i / steps, 0f), false, true, false);
            Engine.Frame(FrameTime);
        }
        Input.SetPointer(new Vector3(x2, y2, 0f), false, false, true);
        Engine.Frame(FrameTime);
        Input.Clear();
    }

    /// <summary>Runs one command line; writes the changes on screen to output. Returns false on quit.</summary>
    public static bool Run(string line, TextWriter output)
    {
        string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0 || w[0].StartsWith("#")) return true;
        var before = Snapshot();
        bool goOn = true;
        string error = null;
        try
        {
            switch (w[0])
            {
                case "click" when w.Length == 2: error = Click(w[1]); break;
                case "tap" when w.Length == 3: Tap(F(w[1]), F(w[2])); break;
                case "drag" when w.Length == 5: Drag(F(w[1]), F(w[2]), F(w[3]), F(w[4])); break;
                case "key" when w.Length == 2 && Enum.TryParse(w[1], true, out KeyCode key): Input.SetKeyDown(key); Engine.Frame(FrameTime); break;
                case "wait" when w.Length == 2: Engine.Run(F(w[1])); break;
                case "pause": Engine.Pause(true); break;
                case "resume": Engine.Pause(false); break;
                case "quit": Engine.Quit(); goOn = false; break;
                default: error = "unknown command: " + line.Trim() + " (click NAME | tap X Y | drag X1 Y1 X2 Y2 | key Escape | wait SECONDS | pause | resume | quit)"; break;
            }
        }
        catch (FormatException) { error = "not a number in: " + line.Trim(); }
        if (error != null) output.WriteLine(error);
        foreach (string change in Changes(before, Snapshot())) output.WriteLine(change);
        if (goOn && Engine.QuitRequested) Engine.Quit();   // the game called Application.Quit: the engine quits as on a device (OnApplicationQuit, save)
        return goOn && !Engine.QuitRequested;
    }

    static string OneLine(string text) { return text == null ? "" : text.Replace("\r", "").Replace("\n", "\\n"); }

    static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    // ---- what the player sees ----

    sealed class View { public string name; public bool shown; public string text; }

    static Dictionary<GameObject, View> Snapshot()
    {
        var views = new Dictionary<GameObject, View>();
        foreach (GameObject go in Engine.Objects)
        {
            UILabel label = go.GetComponent<UILabel>();
            views[go] = new View { name = go.name, shown = go.activeInHierarchy, text = label == null ? null : OneLine(label.text) };
        }
        return views;
    }

    static IEnumerable<string> Changes(Dictionary<GameObject, View> before, Dictionary<GameObject, View> after)
    {
        foreach (var pair in after)
        {
            View now = pair.Value;
            if (before.TryGetValue(pair.Key, out View was))
            {
                if (now.text != null && now.text != was.text) yield return "label " + now.name + ": " + now.text;
                if (now.shown != was.shown) yield return (now.shown ? "shown " : "hidden ") + now.name;
            }
            else if (now.shown) yield return "shown " + now.name + (now.text != null && now.text != "" ? ": " + now.text : "");
        }
        foreach (var pair in before)
            if (!after.ContainsKey(pair.Key) && pair.Value.shown) yield return "hidden " + pair.Value.name;
    }
}
