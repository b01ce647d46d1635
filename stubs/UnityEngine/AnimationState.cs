// Stand-in for Unity 3's UnityEngine.AnimationState: how a clip plays on an Animation.
namespace UnityEngine
{
    public class AnimationState
    {
        internal AnimationClip m_kClip;

        public bool enabled { get; set; }
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public float length { get { return m_kClip.length; } }
    }
}
