// Part of the engine stand-in: one thing that a script's OnGUI drew in the last frame, for the player.
namespace UnityEngine
{
    public class DrawnElement
    {
        public string m_sKind;       // "Box", "Label", "Button" or "Texture"
        public string m_sText;
        public int m_iDepth;
        public Color m_kColor;
    }
}
