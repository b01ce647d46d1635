/*
 * Shows the current dialog choices as a bottom-aligned column of buttons, with an optional caption
 * box above them. Callers build a choice set through clearChoices, addCaption and addChoice; each
 * text id is looked up in StringManager, and the given fallback text is used when the lookup
 * returns null. Clicking a button tracks an event, empties the set and starts the matching scene
 * as a coroutine on the current scene group. A single instance is kept in a static field and
 * created on demand by getInstance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class DialogTreeChoiceDisplay : MonoBehaviour {
	public virtual void  Awake (){
		// A second instance only logs an error and then replaces the first as the static instance.
		if (ms_kInstance != null){
			Debug.LogError("Multiple instances of DialogTreeChoiceDisplay created!");
		}
		ms_kInstance = this;
	}
	
	public static DialogTreeChoiceDisplay getInstance (){
		if (ms_kInstance == null){
			GameObject kDialogTreeChoiceDisplayObject = new GameObject();
			// AddComponent runs Awake on the new component, and Awake sets ms_kInstance, so the
			// return below yields the new component.
			kDialogTreeChoiceDisplayObject.AddComponent(typeof(DialogTreeChoiceDisplay));
		}
		return ms_kInstance;
	}
	
	public virtual void  OnGUI (){
		GUI.skin = _guiSkin;
		GUI.depth = GuiConsts.ms_iDialogTreeChoiceGuiDepth;
		float fWidth = Screen.width - _subtitleAreaSidePadding * 2.0f;
		float fHeight = Screen.height - _subtitleAreaBottomPadding;
		GUILayout.BeginArea(new Rect(_subtitleAreaSidePadding, 0, fWidth, fHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (m_sCaption != null){
			GUILayout.Box(m_sCaption);
		}
		// The scroll position is stored in a field so it survives from one OnGUI call to the next.
		m_kScrollPosition = GUILayout.BeginScrollView(m_kScrollPosition);
		for (int i = 0; i < m_kStringList.Count; ++i){
			string sDisplayedString = (string)m_kStringList[i];
			if (GUILayout.Button(sDisplayedString)){
				Dictionary< string, string > kParameters = new Dictionary< string, string >();
				EventTracker.getInstance().trackEvent("PlayerSelectedChoice" , kParameters);
				string sSceneIdToPlay = (string)m_kSceneIdList[i];
				
				// Cleanup our list and get rid of all the old choices.
				// Otherwise if for any reason another choice is selected, we don't wanna jump to that event.
				clearChoices();
				
				StartCoroutine(SceneGroupManager.getInstance().getCurrentSceneGroup().playSceneById(sSceneIdToPlay));
				// clearChoices has already emptied both lists, so the index no longer refers to
				// anything.
				break;
			}
		}
		GUILayout.EndScrollView();
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
	
	public virtual void  clearChoices (){
		m_sCaption = null;
		m_kStringList.Clear();
		m_kSceneIdList.Clear();
	}
	
	/// <summary>
	/// Only one caption is kept, so a later call replaces the earlier caption.
	/// </summary>
	public virtual void  addCaption ( string sChoiceTextId , string sFallbackChoiceText  ){
		string sChoiceText = StringManager.getInstance().getString(sChoiceTextId);
		if (sChoiceText == null){
			sChoiceText = sFallbackChoiceText;
		}
		
		m_sCaption = sChoiceText;
		
		Dictionary< string, string > kParameters = new Dictionary< string, string >();
		kParameters["CaptionId"] = sChoiceTextId;
		EventTracker.getInstance().trackEvent("ShowingChoice" , kParameters);
	}
	
	public virtual void  addChoice ( string sChoiceTextId , string sFallbackChoiceText , string sSceneId  ){
		string sChoiceText = StringManager.getInstance().getString(sChoiceTextId);
		if (sChoiceText == null){
			sChoiceText = sFallbackChoiceText;
		}
		
		// Text and scene id are added together, so index i in both lists always describes the same
		// button.
		m_kStringList.Add(sChoiceText);
		m_kSceneIdList.Add(sSceneId);
	}
	
	[System.NonSerialized]
	private static DialogTreeChoiceDisplay ms_kInstance;
	private string m_sCaption;
	private ArrayList m_kStringList = new ArrayList();
	private ArrayList m_kSceneIdList = new ArrayList();
	private Vector2 m_kScrollPosition;
	public GUISkin _guiSkin;
	public float _subtitleAreaSidePadding = 20.0f;
	public float _subtitleAreaBottomPadding = 30.0f;
}
