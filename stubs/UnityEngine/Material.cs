// Stand-in for Unity 3's UnityEngine.Material: only its colour is kept.
namespace UnityEngine
{
    public class Material : Object
    {
        public Color color { get; set; }
    }
}
