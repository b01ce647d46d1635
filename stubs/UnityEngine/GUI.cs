// Stand-in for Unity 3's UnityEngine.GUI: what a script's OnGUI draws is recorded for the player to show.
namespace UnityEngine
{
    public class GUI
    {
        public static GUISkin skin { get; set; }
        public static int depth { get; set; }
        public static Color color { get; set; }
        public static Matrix4x4 matrix { get; set; }

        /// <summary>
        /// Position and image are ignored here; Unity draws the texture.
        /// </summary>
        public static void DrawTexture(Rect kPosition, Texture kImage)
        {
            Engine.draw("Texture", null);
        }

        public static void Label(Rect kPosition, string sText)
        {
            Engine.draw("Label", sText);
        }
    }
}
