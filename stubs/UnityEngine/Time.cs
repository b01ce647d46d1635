// Stand-in for Unity 3's UnityEngine.Time: game time, advanced by the player frame by frame.
namespace UnityEngine
{
    public class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }
}
