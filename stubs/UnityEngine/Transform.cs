// Stand-in for Unity 3's UnityEngine.Transform: position, rotation and the parent/child hierarchy
// (positions are kept as the world's own; nothing is rendered).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal List<Transform> m_kChildren = new List<Transform>();
        private Transform m_kParent;

        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Transform parent
        {
            get { return m_kParent; }
            set
            {
                if (m_kParent != null)
                    m_kParent.m_kChildren.Remove(this);
                m_kParent = value;
                if (m_kParent != null)
                    m_kParent.m_kChildren.Add(this);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Transform>(m_kChildren).GetEnumerator();
        }
    }
}
