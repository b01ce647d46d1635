// Stand-in for Unity 3's UnityEngine.Component, with its shortcuts to the object's other components.
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_kGameObject;

        public GameObject gameObject { get { return m_kGameObject; } }
        public Transform transform { get { return m_kGameObject.transform; } }
        public Camera camera { get { return m_kGameObject.camera; } }
        public Animation animation { get { return m_kGameObject.animation; } }

        public T GetComponent<T>() where T : Component
        {
            return m_kGameObject.GetComponent<T>();
        }

        // The copy that Instantiate attaches to the cloned object.
        internal virtual Component copy()
        {
            return (Component)MemberwiseClone();
        }
    }
}
