// Engine stand-in: UnityEngine.Input, Touch, TouchPhase, KeyCode – pointer and keys as the host sets them.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Ended }

    public enum KeyCode { Escape = 27 }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static bool down, held, up;
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; private set; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
        public static int touchCount { get { return down || held || up ? 1 : 0; } }
        public static Touch GetTouch(int index)
        {
            if (index != 0 || touchCount == 0) throw new System.ArgumentException("Index out of bounds.");
            return new Touch { phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : TouchPhase.Moved };
        }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

        // ---- host API ----
        /// <summary>Pointer for the next frame: down/up last one frame; position and held stay until changed.</summary>
        public static void SetPointer(Vector3 screenPos, bool down, bool held, bool up)
        {
            mousePosition = screenPos;
            Input.down = down; Input.held = held; Input.up = up;
        }
        /// <summary>The key counts as pressed during the next frame.</summary>
        public static void SetKeyDown(KeyCode key) { keysDown.Add(key); }
        public static void Clear()
        {
            down = held = up = false;
            keysDown.Clear();
            mousePosition = Vector3.zero;
        }
        internal static void EndFrame()
        {
            down = up = false;
            keysDown.Clear();
        }
    }
}
