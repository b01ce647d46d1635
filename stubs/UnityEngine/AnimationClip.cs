// Stand-in for Unity 3's UnityEngine.AnimationClip: a blank clip has no length.
namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }
    }
}
