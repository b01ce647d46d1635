using System.Collections;
using UnityEngine;

public partial class FeatureSceneGroup : SceneGroup {
	IEnumerator scene186A() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0f));
		m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckTiltRightSlight", "BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.25f));	
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_040M", "Well, it's my cat, you see. She died today."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_050G", "I'm very sorry to hear that."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_060G", "What happened to her?"));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		StartCoroutine(playerChoice52());
	}
}
