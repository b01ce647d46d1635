// Stand-in for Unity 3's UnityEngine.GUIText: only its material is kept (nothing is drawn).
namespace UnityEngine
{
    public class GUIText : Behaviour
    {
        public Material material { get; set; } = new Material();
    }
}
