// Stand-in for Unity 3's UnityEngine.Camera: nothing is rendered, so it only marks a camera object.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }
}
