// Stand-in for Unity 3's UnityEngine.GUILayout: boxes, labels and buttons are recorded in the order they
// are drawn (nothing is laid out); a button is true in the frame the player clicks it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUILayout
    {
        public static void BeginArea(Rect kScreenRect)
        {
        }

        public static void EndArea()
        {
        }

        public static void BeginVertical()
        {
        }

        public static void EndVertical()
        {
        }

        public static void FlexibleSpace()
        {
        }

        public static Vector2 BeginScrollView(Vector2 kScrollPosition)
        {
            return kScrollPosition;
        }

        public static void EndScrollView()
        {
        }

        public static void Box(string sText)
        {
            Engine.draw("Box", sText);
        }

        public static void Label(string sText)
        {
            Engine.draw("Label", sText);
        }

        public static bool Button(string sText)
        {
            return Engine.draw("Button", sText);
        }
    }
}
