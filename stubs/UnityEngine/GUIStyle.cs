// Stand-in for Unity 3's UnityEngine.GUIStyle: measures text in a fixed-width font.
namespace UnityEngine
{
    public class GUIStyle
    {
        public float m_fCharacterWidth = 10.0f;
        public float m_fLineHeight = 20.0f;

        public Vector2 CalcSize(GUIContent kContent)
        {
            string[] pLines = kContent.text.Split('\n');
            int iWidest = 0;
            foreach (string sLine in pLines)
                iWidest = System.Math.Max(iWidest, sLine.Length);
            return new Vector2(iWidest * m_fCharacterWidth, pLines.Length * m_fLineHeight);
        }
    }
}
