// Stand-in for Unity's Time and Debug: frame clock and console log.
using System;
namespace UnityEngine
{
    public static class Time
    {
        static float dt;
        internal static bool inFixed;
        public static float deltaTime => inFixed ? fixedDeltaTime : dt;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float fixedTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup => (float)Engine.clock.Elapsed.TotalSeconds;
        internal static void Advance(float real)
        {
            // The step is the real time times timeScale with no cap, whereas Unity limits
            // deltaTime to maximumDeltaTime.
            dt = real * timeScale;
            time += dt; unscaledTime += real; frameCount++;
        }
        internal static void ResetTime() { dt = time = unscaledTime = fixedTime = 0; frameCount = 0; timeScale = 1; }
    }

    public static class Debug
    {
        static readonly object gate = new();
        static void Write(string prefix, object m) { lock (gate) Console.Out.WriteLine(prefix + (m ?? "Null")); }
        public static void Log(object message) => Write("", message);
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogException(Exception e) => Write("Exception: ", e);
    }
}
