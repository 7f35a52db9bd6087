// Engine stand-in: UnityEngine.Application, Screen, SystemInfo, QualitySettings, SleepTimeout – the device.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }
        /// <summary>
        /// Only sets Engine.QuitRequested; Unity's built player closes the application.
        /// </summary>
        public static void Quit() { Engine.QuitRequested = true; }
    }

    public static class Screen
    {
        public static int width { get; set; } = 720;
        public static int height { get; set; } = 1280;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class SystemInfo
    {
        static int memory;
        public static int systemMemorySize
        {
            get
            {
                if (memory == 0) memory = ReadMemory();
                return memory;
            }
        }
        static int ReadMemory()
        {
            try
            {
                foreach (string line in File.ReadAllLines("/proc/meminfo"))
                    if (line.StartsWith("MemTotal:"))
                        return (int)(long.Parse(line.Substring(9).Trim().Split(' ')[0]) / 1024);
            }
            catch (Exception) { }
            return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
        }
    }

    public static class QualitySettings
    {
        /// <summary>
        /// Empty body: the index is ignored, unlike Unity, which switches the quality level.
        /// </summary>
        public static void SetQualityLevel(int index) { }
    }
}
