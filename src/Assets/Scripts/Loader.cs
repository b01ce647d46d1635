/*
 * Keeps the screen from sleeping and draws a loading bar while level 1 streams in. Once that level
 * can be loaded, it loads "Theater1".
 */
using UnityEngine;

[System.Serializable]
public class Loader : MonoBehaviour {
	public virtual void  Start (){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public virtual void  Update (){
		if (Application.CanStreamedLevelBeLoaded(1)){
			Application.LoadLevel("Theater1");
		}
	}
	
	public virtual void  OnGUI (){
		if (Application.CanStreamedLevelBeLoaded(1) == false){
			float fRatioHeight = Screen.height / 768.0f;
			float fRatioWidth = fRatioHeight;
			// The bar is laid out for 1024x768 and scaled by the height ratio, then shifted to
			// center it. At 1366x768, fRatio is about 1.334, so the offset is (1366 - 1024) / 2 =
			// 171.
			float fRatio = ((float)Screen.width / Screen.height) / (1024.0f / 768.0f);
			float fOffsetForOtherSizedRatios = (Screen.width - Screen.width / fRatio) / 2.0f;
			GUI.matrix = Matrix4x4.TRS(new Vector3(fOffsetForOtherSizedRatios, 0.0f, 0.0f), Quaternion.identity, new Vector3(fRatioWidth, fRatioHeight, 1.0f));
			GUI.color = new Color(1.0f, 1.0f, 1.0f, 0.25f);
			GUI.DrawTexture(new Rect(352, 753, 320, 10), _LoadingBarTexture);
			float fRatioLoadedToLevel = Application.GetStreamProgressForLevel(1);
			// The filled bar is 2 pixels inside the 320x10 frame on every side, which leaves
			// 316x6.
			float fFilledWidth = 316.0f;
			float fActualFilledWidth = fFilledWidth * fRatioLoadedToLevel;
			GUI.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			GUI.DrawTexture(new Rect(354, 755, fActualFilledWidth, 6), _LoadingBarTexture);
		}
	}
	
	public virtual void  onInitialJavaScriptCallbacksDone ( string sParam  ){
		m_bJavaScriptCallbacksDone = true;
	}
	
	public Texture _LoadingBarTexture;
	protected bool m_bJavaScriptCallbacksDone;
}
