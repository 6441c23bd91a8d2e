// Stand-in for UnityEngine.Time (Unity engine): simulated time advanced by UnityEngine.PlayerLoop.Step().
namespace UnityEngine
{
    public static class Time
    {
        static float s_TimeScale = 1f;

        public static float time { get; private set; }
        static float s_DeltaTime;
        public static float deltaTime { get { return inFixedTimeStep ? fixedDeltaTime : s_DeltaTime; } }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedTime { get; private set; }
        public static float fixedUnscaledTime { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        /// <summary>
        /// Returns deltaTime unsmoothed, unlike Unity, which smooths it over recent frames.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        /// <summary>
        /// Advances only when a simulated frame begins, unlike Unity, where it reads the real clock
        /// at any moment.
        /// </summary>
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static int frameCount { get; private set; }
        public static bool inFixedTimeStep { get; private set; }

        static float s_LevelLoadTime;

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        internal static void BeginFrame(float frameTime)
        {
            frameCount++;
            unscaledDeltaTime = frameTime;
            unscaledTime += frameTime;
            s_DeltaTime = frameTime * s_TimeScale;
            time += s_DeltaTime;
        }

        internal static void BeginFixedStep()
        {
            inFixedTimeStep = true;
            fixedTime += fixedDeltaTime;
            fixedUnscaledTime += fixedDeltaTime;
        }

        internal static void EndFixedStep() { inFixedTimeStep = false; }

        internal static void LevelLoaded() { s_LevelLoadTime = time; }

        internal static void Reset()
        {
            time = s_DeltaTime = unscaledTime = unscaledDeltaTime = fixedTime = fixedUnscaledTime = 0f;
            frameCount = 0;
            s_TimeScale = 1f;
            fixedDeltaTime = 0.02f;
            s_LevelLoadTime = 0f;
        }
    }
}
