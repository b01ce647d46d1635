// Stand-in for Unity 3's UnityEngine.MonoBehaviour: scripts and their coroutines.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_bStarted;

        public Coroutine StartCoroutine(IEnumerator kRoutine)
        {
            Coroutine kCoroutine = new Coroutine(this, kRoutine);
            Engine.ms_kCoroutines.Add(kCoroutine);
            kCoroutine.resume();
            return kCoroutine;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator kRoutine)
        {
            return StartCoroutine(kRoutine);
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine kCoroutine in Engine.ms_kCoroutines.ToArray())
                if (ReferenceEquals(kCoroutine.m_kOwner, this))
                    kCoroutine.stop();
        }

        internal override Component copy()
        {
            MonoBehaviour kCopy = (MonoBehaviour)base.copy();
            kCopy.m_bStarted = false;
            return kCopy;
        }
    }
}
