// Stand-in for Unity 3's UnityEngine.Rect.
namespace UnityEngine
{
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float fLeft, float fTop, float fWidth, float fHeight)
        {
            x = fLeft;
            y = fTop;
            width = fWidth;
            height = fHeight;
        }
    }
}
