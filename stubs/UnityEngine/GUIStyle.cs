// Stand-in for Unity 3's UnityEngine.GUIStyle: measures text in a fixed-width font.
namespace UnityEngine
{
    public class GUIStyle
    {
        private const float ms_fCharacterWidth = 10.0f;
        private const float ms_fLineHeight = 20.0f;

        public Vector2 CalcSize(GUIContent kContent)
        {
            string[] pLines = kContent.text.Split('\n');
            int iWidest = 0;
            foreach (string sLine in pLines)
                iWidest = System.Math.Max(iWidest, sLine.Length);
            // Fixed 10 per character and 20 per line, unlike Unity, which measures with the
            // style's font.
            return new Vector2(iWidest * ms_fCharacterWidth, pLines.Length * ms_fLineHeight);
        }
    }
}
