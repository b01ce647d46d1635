/*
 * Draws subtitle lines as bottom-aligned boxes, one for each speaking character. The lines are
 * kept in a map keyed by that character's GameObject, so adding a line for a speaker replaces that
 * speaker's previous line. Whether subtitles show is stored in PlayerPrefs under
 * "ShowingSubtitles", is read in Awake and is written back by setShowingSubtitles. A single
 * instance is kept in a static field and created on demand by getInstance.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class SubtitleDisplay : MonoBehaviour {
	public virtual void  Awake (){
		// Subtitles are shown unless the preference exists and is 0, so they are on by default for
		// a player with no saved setting.
		if (PlayerPrefs.HasKey("ShowingSubtitles") && PlayerPrefs.GetInt("ShowingSubtitles") == 0){
			m_bShowingSubtitles = false;
		}
		else{
			m_bShowingSubtitles = true;
		}
		
		if (ms_kInstance != null){
			Debug.LogError("Multiple instances of SubtitleDisplay created!");
		}
		ms_kInstance = this;
	}
	
	public static SubtitleDisplay getInstance (){
		if (ms_kInstance == null){
			GameObject kSubtitleDisplayObject = new GameObject();
			// AddComponent runs Awake, which sets ms_kInstance before the return below.
			kSubtitleDisplayObject.AddComponent(typeof(SubtitleDisplay));
		}
		return ms_kInstance;
	}
	
	public virtual void  OnGUI (){
		if (m_bShowingSubtitles == false){
			// We never show subtitles.
			return;
		}
		
		GUI.skin = _guiSkin;
		GUI.depth = GuiConsts.ms_iSubtitleGuiDepth;
		float fWidth = Screen.width - _subtitleAreaSidePadding * 2.0f;
		float fHeight = Screen.height - _subtitleAreaBottomPadding;
		GUILayout.BeginArea(new Rect(_subtitleAreaSidePadding, 0, fWidth, fHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();  // This makes the subtitles bottom-aligned.
		foreach ( string sString in m_kCharacterToStringMap.Values  ){
			GUILayout.Box(sString);
		}
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
	
	public virtual void  setShowingSubtitles ( bool bShowingSubtitles  ){
		m_bShowingSubtitles = bShowingSubtitles;
		// Saving the setting makes the choice carry over to the next Awake.
		if (m_bShowingSubtitles){
			PlayerPrefs.SetInt("ShowingSubtitles", 1);
		}
		else{
			PlayerPrefs.SetInt("ShowingSubtitles", 0);
		}
	}
	
	public virtual void  clearSubtitles (){
		m_kCharacterToStringMap.Clear();
	}
	
	public virtual void  addSubtitleString ( GameObject kSpeakingCharacter , string sString  ){
		m_kCharacterToStringMap[kSpeakingCharacter] = sString;
	}
	
	public virtual void  removeSubtitleString ( GameObject kSpeakingCharacter  ){
		// Removing a character that has no line does nothing, because Dictionary.Remove just
		// returns false.
		m_kCharacterToStringMap.Remove(kSpeakingCharacter);
	}
	
	[System.NonSerialized]
	private static SubtitleDisplay ms_kInstance;
	private Dictionary< GameObject, string > m_kCharacterToStringMap = new Dictionary< GameObject, string >();
	protected bool m_bShowingSubtitles;
	public GUISkin _guiSkin;
	public float _subtitleAreaSidePadding = 50.0f;
	public float _subtitleAreaBottomPadding = 30.0f;
}
