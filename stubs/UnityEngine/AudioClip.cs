// Stand-in for Unity 3's UnityEngine.AudioClip: a sound's length, read from its WAV header.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; internal set; }
    }
}
