// Stand-in for Unity 3's UnityEngine.Matrix4x4: the GUI's transform (nothing is drawn with it here).
namespace UnityEngine
{
    public struct Matrix4x4
    {
        /// <summary>
        /// A default matrix holds null here, unlike Unity's sixteen zero fields.
        /// </summary>
        public float[] m_pValues;   // row by row

        // Translation, then rotation, then scale.
        public static Matrix4x4 TRS(Vector3 kPosition, Quaternion kRotation, Vector3 kScale)
        {
            float fX = kRotation.x, fY = kRotation.y, fZ = kRotation.z, fW = kRotation.w;
            Matrix4x4 kMatrix = new Matrix4x4();
            kMatrix.m_pValues = new float[]
            {
                (1 - 2 * (fY * fY + fZ * fZ)) * kScale.x, 2 * (fX * fY - fZ * fW) * kScale.y, 2 * (fX * fZ + fY * fW) * kScale.z, kPosition.x,
                2 * (fX * fY + fZ * fW) * kScale.x, (1 - 2 * (fX * fX + fZ * fZ)) * kScale.y, 2 * (fY * fZ - fX * fW) * kScale.z, kPosition.y,
                2 * (fX * fZ - fY * fW) * kScale.x, 2 * (fY * fZ + fX * fW) * kScale.y, (1 - 2 * (fX * fX + fY * fY)) * kScale.z, kPosition.z,
                0, 0, 0, 1
            };
            return kMatrix;
        }
    }
}
