// Stand-in for Unity 3's UnityEngine.GUIContent.
namespace UnityEngine
{
    public class GUIContent
    {
        public string text { get; set; }

        public GUIContent(string sText)
        {
            text = sText;
        }
    }
}
