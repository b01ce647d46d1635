// Stand-in for Unity 3's UnityEngine.QualitySettings.
namespace UnityEngine
{
    public class QualitySettings
    {
        public static QualityLevel currentLevel { get; set; } = QualityLevel.Good;
    }
}
