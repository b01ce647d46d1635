// Stand-in for Unity 3's UnityEngine.WaitForSeconds: a coroutine that yields it waits that much game time.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal float m_fSeconds;

        public WaitForSeconds(float fSeconds)
        {
            m_fSeconds = fSeconds;
        }
    }
}
