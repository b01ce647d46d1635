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
	
	IEnumerator playerChoice52() {
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0052_PC01", "I'm not really sure...", "scene187");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0052_PC02", "(Think about it a little.)", "scene189");
		yield break;
	}
	
	IEnumerator scene187() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeft", "BrowsQuirkRight", "MouthNormal", "NeckLookUpSlight", "BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_070M", "I'm not really sure..."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		StartCoroutine(scene187A());
	}
	
	IEnumerator scene187A() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
		StartCoroutine(moveTo(m_kMalka, "/FeaturePresentation/MalkaStart", 0.5f));
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsSad", "MouthNormal", "NeckTiltRightSlight", "BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_080M", "The doctors said something about spontaneous nuclear fusion, I think,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));	
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_090M", "but she was already beyond hope at that point,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsSad", "MouthNormal", "NeckTiltLeftSlight", "BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_110M", "and who can pay attention to doctors at a time like that, you know?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		m_kMalkaAnimator.pose(1.25f, "EyesLookLeftSlight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "FSG_S0180_120M", "*sigh*"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		m_kMalkaAnimator.pose(1.5f, "EyesLookRight", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_130G", "Yes, I know just the feeling."));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		
		StartCoroutine(playerChoice53());
	}
	
	IEnumerator playerChoice53() {
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0053_PC01", "You do?", "scene188");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0053_PC02", "(Think about all this a little more...)", "scene189");
		yield break;
	}
	
	IEnumerator scene188() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsNormal", "MouthNormal", "NeckLookRight", "BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_140M", "You do?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_150G", "Actually, not really, no."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_160G", "As God, I've never suffered any loss."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		StartCoroutine(moveFromTo(m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnRight45", 0.4f));
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_170G", "So I have no idea what it feels like."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_180M", "How can you have no idea about something? I thought you're supposed to be omniscient."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0180_190G", "Let's not get into that, okay?"));
		StartCoroutine(scene189());
	}
	
	IEnumerator scene189() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		StartCoroutine(moveTo(m_kMalka, "/FeaturePresentation/MalkaTurnRight45", 0.25f));
		m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_200M", "Oh my God!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		StartCoroutine(scene220());
	}
	
	IEnumerator scene190() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookRight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0190_010M", "Not really."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		StartCoroutine(scene210());
	}
	
	IEnumerator scene205() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0200_010M", "Stop this. Now."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
		
		StartCoroutine(moveFromTo(m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnRight45", 0.4f));
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0200_020M", "Yes, I'm ``dejected.`` I'm surprised that a jerk like you can tell."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0200_030M", "But you're still... hovering there harassing me,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.1f));
		m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsMad", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0200_040M", "even though it's completely clear to anyone who bothers to look"));
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0200_050M", "that I want to be left alone."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0200_060G", "You just looked like you could use some company."));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		
		StartCoroutine(playerChoice55());
	}
	
	IEnumerator playerChoice55() {
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0055_PC01", "I don't look anything like I could use some company.", "scene205");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0055_PC02", "It's my cat...", "scene185");
		yield break;
	}
}
