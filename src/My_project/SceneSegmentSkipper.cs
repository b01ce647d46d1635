using UnityEngine;

// Lets the player skip a scene segment: during a segment a tap asks to tap again, and a second tap
// skips to the end of that segment. Segments nest (a line of speech inside a scene's segment), and a
// skip never outlasts the segment it began in.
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
		++getInstance().m_iSegmentDepth;
	}
	
	public static void  markSkippableSegmentEnd (){
		SceneSegmentSkipper kSkipper = getInstance();
		if (kSkipper.m_iSkippingDepth >= kSkipper.m_iSegmentDepth){
			kSkipper.m_iSkippingDepth = 0;
		}
		if (kSkipper.m_iPromptDepth >= kSkipper.m_iSegmentDepth){
			kSkipper.m_iPromptDepth = 0;
		}
		--kSkipper.m_iSegmentDepth;
	}
	
	public static bool isCurrentlySkipping (){
		return getInstance().m_iSkippingDepth > 0;
	}
	
	// Ends every segment, for a scene group that is cleaned up in the middle of one.
	public static void  clearSkippableSegments (){
		SceneSegmentSkipper kSkipper = getInstance();
		kSkipper.m_iSegmentDepth = 0;
		kSkipper.m_iPromptDepth = 0;
		kSkipper.m_iSkippingDepth = 0;
	}
	
	public virtual void  Update (){
		if (m_iSegmentDepth == 0 || m_iSkippingDepth > 0 || !Input.GetMouseButtonDown(0)){
			return;
		}
		if (m_iPromptDepth > 0){
			m_iSkippingDepth = m_iPromptDepth;
			m_iPromptDepth = 0;
		}
		else{
			m_iPromptDepth = m_iSegmentDepth;
		}
	}
	
	public virtual void  OnGUI (){
		if (m_iPromptDepth > 0){
			GUI.depth = GuiConsts.ms_iClickToSkipGuiDepth;
			GUI.Label(new Rect(0, 0, Screen.width, 30), StringManager.getInstance().getString("SKIP_TEXT"));
		}
	}
	
	[System.NonSerialized]
	private static SceneSegmentSkipper ms_kInstance;
	protected int m_iSegmentDepth;    // How many segments are open now.
	protected int m_iPromptDepth;     // The segment that the prompt to tap again is shown for, 0 if none.
	protected int m_iSkippingDepth;   // The segment being skipped, 0 if none.
}
