// Stand-in for Unity 3's UnityEngine.Color.
namespace UnityEngine
{
    /// <summary>
    /// Has only the four channels and the four-argument constructor; Unity's Color also has a
    /// three-argument constructor, named colors and arithmetic operators.
    /// </summary>
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float fR, float fG, float fB, float fA)
        {
            r = fR;
            g = fG;
            b = fB;
            a = fA;
        }
    }
}
