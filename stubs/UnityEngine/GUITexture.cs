// Stand-in for Unity 3's UnityEngine.GUITexture: only its tint is kept (nothing is drawn).
namespace UnityEngine
{
    public class GUITexture : Behaviour
    {
        public Color color { get; set; }
    }
}
