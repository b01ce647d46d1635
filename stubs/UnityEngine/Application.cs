// Stand-in for Unity 3's UnityEngine.Application: the platform is the player's setting; levels, URLs and
// quitting are handed to the player.
namespace UnityEngine
{
    public class Application
    {
        public static RuntimePlatform platform { get { return Engine.ms_ePlatform; } }

        // Every level is local, so each one can be loaded at once.
        public static bool CanStreamedLevelBeLoaded(int iLevelIndex)
        {
            return true;
        }

        /// <summary>
        /// Always 1 here; Unity's value rises while a level streams.
        /// </summary>
        public static float GetStreamProgressForLevel(int iLevelIndex)
        {
            return 1.0f;
        }

        public static void LoadLevel(string sName)
        {
            Engine.ms_sLevelToLoad = sName;
        }

        public static void OpenURL(string sUrl)
        {
            Engine.ms_kOnOpenURL(sUrl);
        }

        public static void Quit()
        {
            Engine.ms_bQuit = true;
        }
    }
}
