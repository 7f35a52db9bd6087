// Stand-in for the way the ad and billing kits deliver their answers: the kit's native side
// calls back into the game on a later frame (through a manager object of the kit), not inside
// the call that asked. Used by the Ads and Prime31 stand-ins; not visible to the game.
using System;
using System.Collections.Generic;
using UnityEngine;

internal class KitDelivery : MonoBehaviour
{
    private readonly List<Action> pending = new List<Action>();

    // Runs the action on the next frame of the engine loop.
    internal static void NextFrame(string kit, Action action)
    {
        GameObject go = new GameObject(kit);
        go.AddComponent<KitDelivery>().pending.Add(action);
    }

    void Update()
    {
        List<Action> due = new List<Action>(pending);
        pending.Clear();
        Destroy(gameObject);
        foreach (Action a in due) a();
    }
}
