/*
 * Keeps one EventTracker and writes named events to the Unity log as one line: the event name,
 * then a key=value pair for each parameter. getInstance creates a host object when no instance
 * exists yet. It relies on Awake running inside AddComponent to set the static instance before the
 * method returns it.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class EventTracker : MonoBehaviour {
	public virtual void  Awake (){
		// A second instance only logs the error; it still replaces the first as the shared
		// instance.
		if (ms_kInstance != null){
			Debug.LogError("Multiple instances of EventTracker created!");
		}
		ms_kInstance = this;
	}
	
	public static EventTracker getInstance (){
		if (ms_kInstance == null){
			GameObject kEventTrackerObject = new GameObject();
			kEventTrackerObject.AddComponent(typeof(EventTracker));
		}
		return ms_kInstance;
	}
	
	// Writes the event and its parameters to the log.
	public virtual void  trackEvent ( string sEventName , Dictionary< string, string > kParameters  ){
		string sEvent = "EventTracker: " + sEventName;
		// Pairs follow the dictionary's enumeration order, e.g. "start" with {a:1} gives
		// "EventTracker: start a=1".
		foreach ( KeyValuePair< string, string > kParameter in kParameters ){
			sEvent += " " + kParameter.Key + "=" + kParameter.Value;
		}
		Debug.Log(sEvent);
	}
	
	[System.NonSerialized]
	private static EventTracker ms_kInstance;
}
