using UnityEngine;
using System.Collections;

public partial class FeatureSceneGroup : SceneGroup
{
	// choose either of 3 responses, goto appropriate scene.
	IEnumerator playerChoice10()
	{
		DialogTreeChoiceDisplay.getInstance().addCaption ( "FSG_PC0010_CAP", "(Choose Violet's response.)" );
		DialogTreeChoiceDisplay.getInstance().addChoice ( "FSG_PC0010_PC01", "Yes.", "scene10" );
		DialogTreeChoiceDisplay.getInstance().addChoice ( "FSG_PC0010_PC02", "No.", "scene20" );
		DialogTreeChoiceDisplay.getInstance().addChoice ( "FSG_PC0010_PC03", "What's it to you?", "scene30" );
		yield break;
	}
	
	IEnumerator scene0()
	{
		m_bRenderFadingOverlay = true;
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/Camera1" );
		
		setPosition ( m_kMalka, "/FeaturePresentation/MalkaStart" );
		setPosition ( m_kGod, "/FeaturePresentation/GodStart" );
		setPosition ( m_kGlass, "/FeaturePresentation/GlassPosition" );
		
		m_kGod.SetActiveRecursively(false);
		
		m_kMalkaAnimator.pose ( 0, "EyesNormal", "BrowsNormal", "MouthClosed", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 1.0f ) );
		
		StartCoroutine ( fadeIn ( 2.5f ) );
		
		SceneSegmentSkipper.markSkippableSegmentStart();
		yield return StartCoroutine ( moveFromToByReference ( CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject,
							 CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/CameraBehindMalka1").gameObject,
							 CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/CameraBehindMalka2").gameObject, 5.0f ) );
		
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/CameraLeft1" );
		yield return StartCoroutine ( m_kMalkaAnimator.playAnimation ( MalkaAnimator.m_iFullBodyThreadSlot, "BodySLFGrabGlass",
				0.1f, WrapMode.ClampForever, AnimationBlendMode.Blend ) );
		
		StartCoroutine ( AudioUtils.playAudioResorce ( "sound/sounds/GrabCup", 1.0f ) );
		Transform tParentSave = m_kGlass.transform.parent;
		GameObject kMountPoint = Utils.getDeepChildOfGameObject ( m_kMalka, "mount1" );
		m_kGlass.transform.parent = kMountPoint.transform;
		
		StartCoroutine ( AudioUtils.playAudioResorce ( "sound/sounds/MalkaDrink", 0.9f ) );
		yield return StartCoroutine ( m_kMalkaAnimator.playAnimation ( MalkaAnimator.m_iFullBodyThreadSlot, "BodySLFDrinkSwig",
				0.1f, WrapMode.ClampForever, AnimationBlendMode.Blend ) );
				
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/Camera1" );
		yield return StartCoroutine ( m_kMalkaAnimator.playAnimation ( MalkaAnimator.m_iFullBodyThreadSlot, "BodySLFDrinkStop",
				0.0f, WrapMode.ClampForever, AnimationBlendMode.Blend ) );
				
		StartCoroutine ( AudioUtils.playAudioResorce ( "sound/sounds/PutCupDown", 0.5f ) );
		m_kGlass.transform.parent = tParentSave;
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.6f ) );
				
		yield return StartCoroutine ( m_kMalkaAnimator.playAnimation ( MalkaAnimator.m_iFullBodyThreadSlot, "BodySLFReleaseGlass",
				0.1f, WrapMode.ClampForever, AnimationBlendMode.Blend ) );
		
		
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 1.5f ) );
		SceneSegmentSkipper.markSkippableSegmentEnd();
		
		SceneSegmentSkipper.markSkippableSegmentStart();
		m_kMalkaAnimator.pose ( 0.25f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 1.5f ) );
				
		StartCoroutine ( linkBlink() );
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthOpenWide", "MouthClosed", "FSG_S0000_010M", "*sigh*" ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.5f ) );
				
		m_kMalkaAnimator.pose ( 0.75f, "EyesLookRight", "BrowsSad", "MouthClosed", "NeckLookRightSlight", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 2.5f ) );
		SceneSegmentSkipper.markSkippableSegmentEnd();
				
		StartCoroutine ( godIsJoining () );
		m_kGod.SetActiveRecursively(true);
		
		StartCoroutine ( m_kGodAnimator.playAnimation ( GodAnimator.m_iHoverThreadSlot, "Hover", 0.0f, WrapMode.Loop, AnimationBlendMode.Blend ) );
		
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0000_020G", "Come here often?" ) );
		
		SceneSegmentSkipper.markSkippableSegmentStart();
		
		StartCoroutine ( moveFromTo ( m_kGod, "/FeaturePresentation/GodStart", "/FeaturePresentation/GodNearMalka", 2.75f ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 1.0f ) );
		
		yield return StartCoroutine ( moveFromToByReference ( CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject,
							CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera1").gameObject,
							CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera2").gameObject, 2.0f ) );
		
		SceneSegmentSkipper.markSkippableSegmentEnd();
		StartCoroutine ( playerChoice10() );
	}
	
	
	// Violet answers "Yes."
	IEnumerator scene10()
	{
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/Camera2" );
		
		setPosition ( m_kMalka, "/FeaturePresentation/MalkaTurnLeft20" );
		setPosition ( m_kGod, "/FeaturePresentation/GodNearMalka" );
		
		m_kMalkaAnimator.pose ( 0.25f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal" );
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0010_010M", "Often enough, not that it's any business of yours." ) );
		
		StartCoroutine ( moveFromTo ( m_kMalka, "/FeaturePresentation/MalkaTurnLeft20", "/FeaturePresentation/MalkaStart", 0.5f ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.3f ) );
		
		m_kMalkaAnimator.pose ( 0.75f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.1f ) );
		
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0010_020M", "Who's asking?" ) );
		
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.75f ) );
		
		StartCoroutine ( scene40() );
	}
	
	// Violet answers "No."
	IEnumerator scene20()
	{
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/Camera2" );
		
		setPosition ( m_kMalka, "/FeaturePresentation/MalkaTurnLeft20" );
		setPosition ( m_kGod, "/FeaturePresentation/GodNearMalka" );
		
		m_kMalkaAnimator.pose ( 0.25f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal" );
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0020_010M", "Not really." ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.4f ) );
		
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0020_020M", "Now I remember why..." ) );
		
		StartCoroutine ( moveFromTo ( m_kMalka, "/FeaturePresentation/MalkaTurnLeft20", "/FeaturePresentation/MalkaStart", 0.5f ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.3f ) );
		
		m_kMalkaAnimator.pose ( 0.75f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.1f ) );
		
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0020_030M", "Too much riffraff." ) );
		
		m_kMalkaAnimator.pose ( 0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.6f ) );
		
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0020_040M", "Why are you bothering me?" ) );
		
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.4f ) );
		
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0020_050G", "Because that's what people do in bars." ) );
		
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.75f ) );
		
		StartCoroutine ( scene40() );
	}
	
	// Violet answers "What's it to you?"
	IEnumerator scene30()
	{
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/Camera2" );
		
		setPosition ( m_kMalka, "/FeaturePresentation/MalkaTurnLeft20" );
		setPosition ( m_kGod, "/FeaturePresentation/GodNearMalka" );
		
		m_kMalkaAnimator.pose ( 0.25f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal" );
		StartCoroutine ( moveFromTo ( m_kMalka, "/FeaturePresentation/MalkaTurnLeft20", "/FeaturePresentation/MalkaStart", 0.5f ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.4f ) );
		
		m_kMalkaAnimator.pose ( 0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( m_kMalkaAnimator.playSpeech ( "MouthYammer1", "MouthClosed", "FSG_S0030_010M", "What's it to you?" ) );
		
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.5f ) );
		
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0030_020G", "I've had my eye on you for a while, Violet." ) );
		
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.75f ) );
		
		StartCoroutine ( scene40() );
	}
	
	// God rises above Violet and introduces himself.
	IEnumerator scene40()
	{
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/Camera2" );
		
		setPosition ( m_kMalka, "/FeaturePresentation/MalkaStart" );
		setPosition ( m_kGod, "/FeaturePresentation/GodNearMalka" );
		
		m_kMalkaAnimator.pose ( 0.25f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		
		StartCoroutine ( moveFromTo ( m_kGod, "/FeaturePresentation/GodNearMalka", "/FeaturePresentation/GodAbove", 1.0f ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.25f ) );
		
		m_kMalkaAnimator.pose ( 0.5f, "EyesLookUpSlight", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward" );
		yield return StartCoroutine ( moveFromToByReference ( CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject,
							 CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera2").gameObject,
							 CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/CameraOnGodAbove").gameObject, 1.5f ) );
		
		m_kMalkaAnimator.pose ( 0.5f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckLookUpSlight", "BodySitLeanForward" );
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0040_010G", "Allow me to introduce myself." ) );
		
		m_kMalkaAnimator.pose ( 0.25f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckLookUp", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.75f ) );
		
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0040_020G", "I..." ) );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.5f ) );
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0040_030G", "...am God." ) );
		
		m_kMalkaAnimator.pose ( 0.85f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 1.0f ) );
		
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/CameraOnGodAboveMalkaCloseup" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 1.75f ) );
		
		CameraManager.getInstance().activateAndReturnCameraAtPath ( "/FeaturePresentation/CameraOnGodAbove" );
		StartCoroutine ( godSmiles() );
		yield return StartCoroutine ( m_kGodAnimator.playSpeech ( "Yammer", "Normal", "FSG_S0040_040G", "Perhaps you've heard of me." ) );
		
		m_kMalkaAnimator.pose ( 0.5f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward" );
		yield return StartCoroutine ( Utils.skippableWaitForSeconds ( 0.4f ) );
		
		yield return StartCoroutine ( moveFromToByReference ( CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject,
							CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/CameraOnGodAbove").gameObject,
							CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, 1.5f ) );
		
		StartCoroutine ( playerChoice20() );
	}
	
	
	
	// Ask about book or whatever.
	IEnumerator playerChoice20()
	{
		if ( !m_bAskedAboutBook )
			DialogTreeChoiceDisplay.getInstance().addChoice ( "FSG_PC0020_PC01", "I think so. Didn't you write a Book or something?", "scene50" );
		DialogTreeChoiceDisplay.getInstance().addChoice ( "FSG_PC0020_PC02", "Am I supposed to be impressed?", "scene60" );
		DialogTreeChoiceDisplay.getInstance().addChoice ( "FSG_PC0020_PC03", "Any particular god?", "scene100" );
		yield break;
	}
}
