// Stand-in for Unity 3's UnityEngine.AudioSource: plays nothing aloud, but plays for its clip's length
// in game time.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        private bool m_bPlaying;
        private float m_fStartTime;

        public AudioClip clip { get; set; }
        public float panLevel { get; set; }
        public float volume { get; set; }
        public bool loop { get; set; }

        public bool isPlaying
        {
            get { return m_bPlaying && (loop || Time.time - m_fStartTime < clip.length); }
        }

        public void Play()
        {
            m_bPlaying = true;
            m_fStartTime = Time.time;
        }

        public void Stop()
        {
            m_bPlaying = false;
        }
    }
}
