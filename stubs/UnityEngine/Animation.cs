// Stand-in for Unity 3's UnityEngine.Animation: named clip states on layers; a cross-fade starts one and
// stops the others on its layer (nothing is skinned or drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        private Dictionary<string, AnimationState> m_kStates = new Dictionary<string, AnimationState>();

        public AnimationState this[string sName]
        {
            get
            {
                AnimationState kState;
                m_kStates.TryGetValue(sName, out kState);
                return kState;
            }
        }

        public void AddClip(AnimationClip kClip, string sNewName)
        {
            AnimationState kState = new AnimationState();
            kState.m_kClip = kClip;
            m_kStates[sNewName] = kState;
        }

        /// <summary>
        /// The fade length is ignored here: the clip is enabled and the others on its layer are
        /// disabled at once, whereas Unity blends their weights over that time.
        /// </summary>
        public void CrossFade(string sAnimation, float fFadeLength)
        {
            AnimationState kPlayed = m_kStates[sAnimation];
            foreach (AnimationState kState in m_kStates.Values)
                if (kState.layer == kPlayed.layer)
                    kState.enabled = false;
            kPlayed.enabled = true;
        }

        internal override Component copy()
        {
            Animation kCopy = (Animation)base.copy();
            kCopy.m_kStates = new Dictionary<string, AnimationState>();
            foreach (KeyValuePair<string, AnimationState> kEntry in m_kStates)
                kCopy.AddClip(kEntry.Value.m_kClip, kEntry.Key);
            return kCopy;
        }
    }
}
