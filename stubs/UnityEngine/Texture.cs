// Stand-in for Unity 3's UnityEngine.Texture: a blank texture with no pixels.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
