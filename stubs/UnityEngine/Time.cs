// Engine stand-in: UnityEngine.Time – game time advanced by the frames the host runs.
namespace UnityEngine
{
    public static class Time
    {
        public static float time { get { return (float)Engine.now; } }
        public static float deltaTime { get; internal set; }
        public static float timeSinceLevelLoad { get { return (float)(Engine.now - Engine.levelLoadTime); } }
    }
}
