// Stand-in for Unity 3's UnityEngine.QualityLevel.
namespace UnityEngine
{
    public enum QualityLevel
    {
        Fastest,
        Fast,
        Simple,
        Good,
        Beautiful,
        Fantastic
    }
}
