// Stand-in for Unity 3's UnityEngine.WrapMode.
namespace UnityEngine
{
    public enum WrapMode
    {
        Loop = 2,
        ClampForever = 8
    }
}
