// Test helper: a fresh engine and save per test, the scene built by play's builder, and the same
// click/tap/wait code paths play's commands use.
using System;
using System.IO;
using System.Numerics;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public static class TestGame
{
    static readonly string SaveFile = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".playerprefs");

    /// <summary>A first launch on a fresh save: engine reset, empty PlayerPrefs in a temp file, scene built, Start run.</summary>
    public static GameManager NewGame()
    {
        File.Delete(SaveFile);
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", SaveFile);
        PlayerPrefs.Reload();
        PlayerPrefs.DeleteAll();
        return Launch();
    }

    /// <summary>Quits (the save is written) and launches again from the save file.</summary>
    public static GameManager Restart()
    {
        Engine.Quit();
        PlayerPrefs.Reload();
        return Launch();
    }

    /// <summary>A new game past the first-launch screens: the language list closed, the tour skipped.</summary>
    public static GameManager NewGamePastIntro()
    {
        GameManager gm = NewGame();
        Click("languagePopUpClose");
        Click("normaltutorialClick");
        Click("normaltutorialYesClick");
        return gm;
    }

    static GameManager Launch()
    {
        Engine.Reset();
        Host.Start();
        return GameManager.instance;
    }

    public static void Click(string name)
    {
        string error = Host.Click(name);
        if (error != null) throw new InvalidOperationException(error);
    }

    public static void Tap(float x, float y) { Host.Tap(x, y); }
    public static void Wait(float seconds) { Engine.Run(seconds); }

    public static BigInteger Saved(string key) { return BigInteger.Parse(PlayerPrefs.GetString(key)); }
}
