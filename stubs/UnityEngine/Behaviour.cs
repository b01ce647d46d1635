// Stand-in for Unity 3's UnityEngine.Behaviour.
namespace UnityEngine
{
    public class Behaviour : Component
    {
    }
}
