// Stand-in for Unity 3's UnityEngine.SleepTimeout.
namespace UnityEngine
{
    public class SleepTimeout
    {
        public const int NeverSleep = -1;
    }
}
