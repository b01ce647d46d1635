// Stand-in for Unity 3's UnityEngine.Vector3.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float fX, float fY, float fZ)
        {
            x = fX;
            y = fY;
            z = fZ;
        }

        public static Vector3 up { get { return new Vector3(0.0f, 1.0f, 0.0f); } }

        /// <summary>
        /// fT is not clamped here; Unity clamps it to 0..1.
        /// </summary>
        public static Vector3 Lerp(Vector3 kFrom, Vector3 kTo, float fT)
        {
            return new Vector3(kFrom.x + (kTo.x - kFrom.x) * fT, kFrom.y + (kTo.y - kFrom.y) * fT, kFrom.z + (kTo.z - kFrom.z) * fT);
        }
    }
}
