// Stand-in for the Unity engine's Time. Unity sets these for each frame; here the host's part
// does.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; set; }

        public static float unscaledDeltaTime { get; set; }
    }
}
