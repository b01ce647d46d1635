// Stand-in for Unity 3's UnityEngine.Screen: a 1024x768 screen.
namespace UnityEngine
{
    public class Screen
    {
        public static int width { get { return 1024; } }
        public static int height { get { return 768; } }
        public static int sleepTimeout { get; set; }
    }
}
