// Stand-in for Unity 3's UnityEngine.GUISkin: the styles the scripts measure with.
namespace UnityEngine
{
    public class GUISkin : Object
    {
        public GUIStyle label { get; set; } = new GUIStyle();
    }
}
