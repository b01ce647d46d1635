using UnityEngine;

// Lets the player skip a scene segment: during a segment a tap asks to tap again, and a second tap
// skips to the end of that segment. A start while a segment is open leaves it open; an end closes it
// and ends the prompt and the skip.
[System.Serializable]
public class SceneSegmentSkipper : MonoBehaviour {
	public virtual void  Awake (){
		if (ms_kInstance != null){
			Debug.LogError("Multiple instances of SceneSegmentSkipper created!");
		}
		ms_kInstance = this;
	}
	
	public static SceneSegmentSkipper getInstance (){
		if (ms_kInstance == null){
			GameObject kSceneSegmentSkipperObject = new GameObject();
			kSceneSegmentSkipperObject.AddComponent(typeof(SceneSegmentSkipper));
		}
		return ms_kInstance;
	}
	
	public static void  markSkippableSegmentStart (){
		getInstance().m_bInSegment = true;
	}
	
	public static void  markSkippableSegmentEnd (){
		clearSkippableSegments();
	}
	
	public static bool isCurrentlySkipping (){
		return getInstance().m_bSkipping;
	}
	
	// Ends the segment, for a scene group that is cleaned up in the middle of one.
	public static void  clearSkippableSegments (){
		SceneSegmentSkipper kSkipper = getInstance();
		kSkipper.m_bInSegment = false;
		kSkipper.m_bShowingPrompt = false;
		kSkipper.m_bSkipping = false;
	}
	
	public virtual void  Update (){
		// Taps count only inside a segment and until skipping starts. After that they are ignored
		// until the segment ends.
		if (!m_bInSegment || m_bSkipping || !Input.GetMouseButtonDown(0)){
			return;
		}
		// Skipping takes the prompt's old value, so the first tap only shows the prompt and the
		// second one skips. Swapping these two lines would skip on the first tap.
		m_bSkipping = m_bShowingPrompt;
		m_bShowingPrompt = !m_bShowingPrompt;
	}
	
	public virtual void  OnGUI (){
		if (m_bShowingPrompt){
			GUI.depth = GuiConsts.ms_iClickToSkipGuiDepth;
			GUI.Label(new Rect(0, 0, Screen.width, 30), StringManager.getInstance().getString("SKIP_TEXT"));
		}
	}
	
	[System.NonSerialized]
	private static SceneSegmentSkipper ms_kInstance;
	protected bool m_bInSegment;
	protected bool m_bShowingPrompt;   // Asking the player to tap again to skip.
	protected bool m_bSkipping;
}
