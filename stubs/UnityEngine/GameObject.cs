// Stand-in for Unity 3's UnityEngine.GameObject: lives in the scene (prefabs aside), holds components,
// runs Awake when a component is added and clones its hierarchy when instantiated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal List<Component> m_kComponents = new List<Component>();
        internal bool m_bActive = true;
        internal bool m_bPrefab;
        private Transform m_kTransform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string sName)
        {
            name = sName;
            m_kTransform = new Transform();
            attach(m_kTransform);
            Engine.ms_kSceneObjects.Add(this);
        }

        public Transform transform { get { return m_kTransform; } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }

        public bool active
        {
            get { return m_bActive; }
            set { m_bActive = value; }
        }

        public void SetActiveRecursively(bool bActive)
        {
            active = bActive;
            foreach (Transform kChild in transform)
                kChild.gameObject.SetActiveRecursively(bActive);
        }

        public Component AddComponent(Type kType)
        {
            Component kComponent = (Component)Activator.CreateInstance(kType);
            attach(kComponent);
            if (!m_bPrefab)
                Engine.sendMessage(kComponent, "Awake");
            return kComponent;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component kComponent in m_kComponents)
                if (kComponent is T)
                    return (T)kComponent;
            return null;
        }

        /// <summary>
        /// The search goes depth first and includes inactive objects, whereas Unity returns a
        /// component only from an active GameObject.
        /// </summary>
        public Component GetComponentInChildren(Type kType)
        {
            foreach (Component kComponent in m_kComponents)
                if (kType.IsInstanceOfType(kComponent))
                    return kComponent;
            foreach (Transform kChild in transform)
            {
                Component kFound = kChild.gameObject.GetComponentInChildren(kType);
                if (kFound != null)
                    return kFound;
            }
            return null;
        }

        // Finds an active scene object by name, or by its path from a root ("/A/B" or "A/B").
        public static GameObject Find(string sName)
        {
            string[] pParts = sName.Trim('/').Split('/');
            foreach (GameObject kObject in Engine.ms_kSceneObjects)
            {
                if (!kObject.m_bActive || kObject.name != pParts[pParts.Length - 1])
                    continue;
                Transform kParent = kObject.transform.parent;
                int i = pParts.Length - 2;
                while (i >= 0 && kParent != null && kParent.gameObject.name == pParts[i])
                {
                    kParent = kParent.parent;
                    --i;
                }
                if (i < 0 && (kParent == null || pParts.Length == 1))
                    return kObject;
            }
            return null;
        }

        private void attach(Component kComponent)
        {
            kComponent.m_kGameObject = this;
            m_kComponents.Add(kComponent);
        }

        internal GameObject instantiate()
        {
            List<Component> kCopies = new List<Component>();
            GameObject kCopy = copyHierarchy(kCopies);
            kCopy.name = name + "(Clone)";
            foreach (Component kComponent in kCopies)
                Engine.sendMessage(kComponent, "Awake");
            return kCopy;
        }

        private GameObject copyHierarchy(List<Component> kCopies)
        {
            GameObject kCopy = new GameObject(name);
            kCopy.m_bActive = m_bActive;
            kCopy.transform.position = transform.position;
            kCopy.transform.rotation = transform.rotation;
            foreach (Component kComponent in m_kComponents)
            {
                if (kComponent is Transform)
                    continue;
                Component kComponentCopy = kComponent.copy();
                kCopy.attach(kComponentCopy);
                kCopies.Add(kComponentCopy);
            }
            foreach (Transform kChild in transform)
                kChild.gameObject.copyHierarchy(kCopies).transform.parent = kCopy.transform;
            return kCopy;
        }

        internal override void destroy()
        {
            base.destroy();
            foreach (Transform kChild in new List<Transform>(transform.m_kChildren))
                kChild.gameObject.destroy();
            foreach (Component kComponent in m_kComponents)
                kComponent.m_bDestroyed = true;
            if (transform.parent != null)
                transform.parent.m_kChildren.Remove(transform);
            Engine.ms_kSceneObjects.Remove(this);
        }
    }
}
