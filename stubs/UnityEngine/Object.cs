// Stand-in for Unity 3's UnityEngine.Object: a destroyed object compares equal to null.
using System;

namespace UnityEngine
{
    public class Object
    {
        internal bool m_bDestroyed;

        public string name { get; set; }

        /// <summary>
        /// The object is destroyed at once, so it compares equal to null straight away; Unity waits
        /// until the current frame's update loop has finished.
        /// </summary>
        public static void Destroy(Object kObject)
        {
            if ((object)kObject != null && !kObject.m_bDestroyed)
                kObject.destroy();
        }

        public static Object Instantiate(Object kOriginal)
        {
            return ((GameObject)kOriginal).instantiate();
        }

        internal virtual void destroy()
        {
            m_bDestroyed = true;
        }

        public static bool operator ==(Object kA, Object kB)
        {
            bool bANull = (object)kA == null || kA.m_bDestroyed;
            bool bBNull = (object)kB == null || kB.m_bDestroyed;
            if (bANull || bBNull)
                return bANull == bBNull;
            return ReferenceEquals(kA, kB);
        }

        public static bool operator !=(Object kA, Object kB)
        {
            return !(kA == kB);
        }

        public override bool Equals(object kOther)
        {
            return this == (kOther as Object);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
