// Stand-in for Unity 3's UnityEngine.Input: a tap at the player is the mouse button going down that frame.
namespace UnityEngine
{
    public class Input
    {
        /// <summary>
        /// Any button but 0 is always false here.
        /// </summary>
        public static bool GetMouseButtonDown(int iButton)
        {
            return iButton == 0 && Engine.ms_bTapped;
        }
    }
}
