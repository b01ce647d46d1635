// Stand-in for Unity 3's UnityEngine.Coroutine: runs a routine from yield to yield. A routine resumes
// the next frame after `yield return null`, after a WaitForSeconds' game time, or when the Coroutine
// it yielded has ended; it stops with its owner or with the routine it waits on, and one stopped from inside runs on to its next yield.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Coroutine
    {
        internal MonoBehaviour m_kOwner;
        private IEnumerator m_kRoutine;
        private bool m_bDone;
        private bool m_bStopped;
        private List<Coroutine> m_kWaiters = new List<Coroutine>();
        internal int m_iResumeFrame = int.MaxValue;
        internal float m_fResumeTime = float.MaxValue;

        internal Coroutine(MonoBehaviour kOwner, IEnumerator kRoutine)
        {
            m_kOwner = kOwner;
            m_kRoutine = kRoutine;
        }

        internal bool isDue()
        {
            return m_iResumeFrame <= Engine.ms_iFrame || m_fResumeTime <= Time.time;
        }

        internal void stop()
        {
            m_bStopped = true;
            Engine.ms_kCoroutines.Remove(this);
            foreach (Coroutine kWaiter in m_kWaiters.ToArray())
                kWaiter.stop();
            m_kWaiters.Clear();
        }

        internal void resume()
        {
            m_iResumeFrame = int.MaxValue;
            m_fResumeTime = float.MaxValue;
            if (m_bStopped || m_kOwner == null)
            {
                stop();
                return;
            }
            bool bRunning;
            try
            {
                bRunning = m_kRoutine.MoveNext();
            }
            catch (System.Exception kException)
            {
                Debug.LogError(kException);
                stop();
                return;
            }
            if (!bRunning)
            {
                m_bDone = true;
                Engine.ms_kCoroutines.Remove(this);
                foreach (Coroutine kWaiter in m_kWaiters.ToArray())
                    kWaiter.resume();
                m_kWaiters.Clear();
                return;
            }
            if (m_bStopped)
                return;
            object kYielded = m_kRoutine.Current;
            Coroutine kAwaited = kYielded as Coroutine;
            if (kYielded is WaitForSeconds)
                m_fResumeTime = Time.time + ((WaitForSeconds)kYielded).m_fSeconds;
            else if (kAwaited != null && kAwaited.m_bStopped)
                stop();
            else if (kAwaited != null && !kAwaited.m_bDone)
                kAwaited.m_kWaiters.Add(this);
            else
                m_iResumeFrame = Engine.ms_iFrame + 1;
        }
    }
}
