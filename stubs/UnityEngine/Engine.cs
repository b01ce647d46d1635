// Stand-in for the Unity 3 engine's player loop, the part a host drives: the scene's objects, messages
// by name (Awake, Start, Update, OnGUI), coroutines, input and what OnGUI drew in the last frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        // The host's settings, and what the game hands to the host.
        public static RuntimePlatform ms_ePlatform = RuntimePlatform.WindowsPlayer;
        public static string ms_sResourcesPath = Path.Combine(AppContext.BaseDirectory, "Assets", "Resources");
        public static Action<string> ms_kOnOpenURL;
        public static string ms_sLevelToLoad;
        public static bool ms_bQuit;
        public static List<DrawnElement> ms_kDrawn = new List<DrawnElement>();

        internal static List<GameObject> ms_kSceneObjects = new List<GameObject>();
        internal static List<Coroutine> ms_kCoroutines = new List<Coroutine>();
        internal static int ms_iFrame;
        internal static bool ms_bTapped;
        private static bool ms_bTapPending;
        private static int ms_iClickedButton = -1;
        private static int ms_iButtonCount;

        // Starts afresh: an empty scene at time 0, with the PlayerPrefs kept in that file.
        public static void start(string sPlayerPrefsPath)
        {
            unloadScene();
            ms_kCoroutines.Clear();
            Time.time = 0.0f;
            ms_iFrame = 0;
            ms_sLevelToLoad = null;
            ms_bQuit = false;
            ms_bTapPending = false;
            ms_iClickedButton = -1;
            ms_kDrawn.Clear();
            PlayerPrefs.load(sPlayerPrefsPath);
        }

        // Destroys the loaded level's objects, as loading another level does.
        public static void unloadScene()
        {
            foreach (GameObject kObject in ms_kSceneObjects.ToArray())
                if (kObject.transform.parent == null)
                    Object.Destroy(kObject);
        }

        // Takes an object and its children out of the scene: an asset to instantiate from.
        public static void makePrefab(GameObject kObject)
        {
            kObject.m_bPrefab = true;
            ms_kSceneObjects.Remove(kObject);
            foreach (Transform kChild in kObject.transform)
                makePrefab(kChild.gameObject);
        }

        public static void tap()
        {
            ms_bTapPending = true;
        }

        // Clicks the button that the next frame draws at that place (0 for its first).
        public static void click(int iButton)
        {
            ms_iClickedButton = iButton;
        }

        public static void step(float fDeltaTime)
        {
            ++ms_iFrame;
            Time.deltaTime = fDeltaTime;
            Time.time += fDeltaTime;
            ms_bTapped = ms_bTapPending;
            ms_bTapPending = false;
            foreach (MonoBehaviour kBehaviour in activeBehaviours())
            {
                if (!kBehaviour.m_bStarted)
                {
                    kBehaviour.m_bStarted = true;
                    sendMessage(kBehaviour, "Start");
                }
            }
            foreach (MonoBehaviour kBehaviour in activeBehaviours())
                if (isActive(kBehaviour))
                    sendMessage(kBehaviour, "Update");
            foreach (Coroutine kCoroutine in ms_kCoroutines.ToArray())
                if (kCoroutine.isDue())
                    kCoroutine.resume();
            ms_kDrawn.Clear();
            ms_iButtonCount = 0;
            foreach (MonoBehaviour kBehaviour in activeBehaviours())
            {
                if (!isActive(kBehaviour))
                    continue;
                GUI.depth = 0;
                GUI.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                sendMessage(kBehaviour, "OnGUI");
            }
            ms_iClickedButton = -1;
            ms_bTapped = false;
        }

        // Records what OnGUI draws; true for the button that was clicked.
        internal static bool draw(string sKind, string sText)
        {
            DrawnElement kElement = new DrawnElement();
            kElement.m_sKind = sKind;
            kElement.m_sText = sText;
            kElement.m_iDepth = GUI.depth;
            kElement.m_kColor = GUI.color;
            ms_kDrawn.Add(kElement);
            if (sKind != "Button" || ms_iButtonCount++ != ms_iClickedButton)
                return false;
            ms_iClickedButton = -1;
            return true;
        }

        // Calls a script's message by its name, if the script has it; what it throws is logged.
        internal static void sendMessage(Component kComponent, string sMessage)
        {
            MethodInfo kMethod = kComponent.GetType().GetMethod(sMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (kMethod == null || kComponent.m_bDestroyed)
                return;
            try
            {
                kMethod.Invoke(kComponent, null);
            }
            catch (TargetInvocationException kException)
            {
                Debug.LogError(kException.InnerException);
            }
        }

        private static bool isActive(MonoBehaviour kBehaviour)
        {
            return !kBehaviour.m_bDestroyed && kBehaviour.gameObject.m_bActive;
        }

        private static List<MonoBehaviour> activeBehaviours()
        {
            List<MonoBehaviour> kBehaviours = new List<MonoBehaviour>();
            foreach (GameObject kObject in ms_kSceneObjects.ToArray())
                if (kObject.m_bActive)
                    foreach (Component kComponent in kObject.m_kComponents)
                        if (kComponent is MonoBehaviour)
                            kBehaviours.Add((MonoBehaviour)kComponent);
            return kBehaviours;
        }
    }
}
