/*
 * Sets the GUI.depth used by each OnGUI layer. In Unity, a lower depth draws on top, so the
 * click-to-skip layer (1000) covers dialog choices (2000), which cover subtitles (3000).
 */
using UnityEngine;

[System.Serializable]
public class GuiConsts : MonoBehaviour {
	[System.NonSerialized]
	public static int ms_iClickToSkipGuiDepth = 1000;
	[System.NonSerialized]
	public static int ms_iDialogTreeChoiceGuiDepth = 2000;
	[System.NonSerialized]
	public static int ms_iSubtitleGuiDepth = 3000;
	[System.NonSerialized]
	public static int ms_iCreditsGuiDepth = 4000;
	[System.NonSerialized]
	public static int ms_iFadingOverlayGuiDepth = 5000;
}
