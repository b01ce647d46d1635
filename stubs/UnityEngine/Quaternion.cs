// Stand-in for Unity 3's UnityEngine.Quaternion.
using System;

namespace UnityEngine
{
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float fX, float fY, float fZ, float fW)
        {
            x = fX;
            y = fY;
            z = fZ;
            w = fW;
        }

        public static Quaternion identity { get { return new Quaternion(0.0f, 0.0f, 0.0f, 1.0f); } }

        // The rotation of fAngle degrees about kAxis.
        public static Quaternion AngleAxis(float fAngle, Vector3 kAxis)
        {
            float fLength = (float)Math.Sqrt(kAxis.x * kAxis.x + kAxis.y * kAxis.y + kAxis.z * kAxis.z);
            float fHalfAngle = fAngle * (float)Math.PI / 360.0f;
            float fSin = (float)Math.Sin(fHalfAngle) / fLength;
            return new Quaternion(kAxis.x * fSin, kAxis.y * fSin, kAxis.z * fSin, (float)Math.Cos(fHalfAngle));
        }

        // Normalized linear interpolation, the shorter way round.
        public static Quaternion Lerp(Quaternion kFrom, Quaternion kTo, float fT)
        {
            // fT is used unclamped here, unlike Unity's Quaternion.Lerp, which clamps it to the
            // range 0 to 1.
            float fSign = kFrom.x * kTo.x + kFrom.y * kTo.y + kFrom.z * kTo.z + kFrom.w * kTo.w < 0.0f ? -1.0f : 1.0f;
            Quaternion kResult = new Quaternion(
                kFrom.x + (fSign * kTo.x - kFrom.x) * fT, kFrom.y + (fSign * kTo.y - kFrom.y) * fT,
                kFrom.z + (fSign * kTo.z - kFrom.z) * fT, kFrom.w + (fSign * kTo.w - kFrom.w) * fT);
            float fLength = (float)Math.Sqrt(kResult.x * kResult.x + kResult.y * kResult.y + kResult.z * kResult.z + kResult.w * kResult.w);
            return new Quaternion(kResult.x / fLength, kResult.y / fLength, kResult.z / fLength, kResult.w / fLength);
        }

        public static Quaternion operator *(Quaternion kA, Quaternion kB)
        {
            return new Quaternion(
                kA.w * kB.x + kA.x * kB.w + kA.y * kB.z - kA.z * kB.y,
                kA.w * kB.y + kA.y * kB.w + kA.z * kB.x - kA.x * kB.z,
                kA.w * kB.z + kA.z * kB.w + kA.x * kB.y - kA.y * kB.x,
                kA.w * kB.w - kA.x * kB.x - kA.y * kB.y - kA.z * kB.z);
        }
    }
}
