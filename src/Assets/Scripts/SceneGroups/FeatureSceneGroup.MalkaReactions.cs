/*
 * Scripts a seated character's reactions as Unity coroutines on the shared FeatureSceneGroup, each
 * stepping through facial and body poses on m_kMalkaAnimator. Pauses between poses go through
 * Utils.skippableWaitForSeconds. Some steps also switch the active camera by scene path or move
 * m_kMalka between named transforms under /FeaturePresentation. malkaStartleAndTurn turns
 * PlayerControl's presentation mode on, and playMalkaLookDown turns it off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class FeatureSceneGroup : SceneGroup
{
	public IEnumerator malkaStartleAndTurn () {
		// Set before any pose, so presentation mode stays on through the whole startle until
		// playMalkaLookDown clears it.
		PlayerControl.getInstance().EnableFeaturePresentationMode = true;
		
		m_kMalkaAnimator.pose(0.1f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthClosed", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.15f));

		m_kMalkaAnimator.pose(0.1f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthClosed", "NeckLookRightSlight", "BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.1f));

		m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthClosed", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.75f));

		m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsMad", "MouthClosed", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.75f));
		
		m_kMalkaAnimator.pose(0.75f, "EyesLookLeft", "BrowsMad", "MouthClosed", "NeckLookLeftSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0f));
		
		// Started without yield, so this coroutine finishes at once while m_kMalka keeps moving
		// for 1.5 s from MalkaStart to MalkaTurnLeft20.
		StartCoroutine( moveFromTo(m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnLeft20", 1.5f) );
	}

	public IEnumerator playMalkaLookDown () {
		
		// Just reset these
		PlayerControl.getInstance().EnableFeaturePresentationMode = false;
		// Scripted rotation is cleared, held off for 0.25 s, then set again, so it restarts after
		// the wait rather than running through it.
		PlayerControl.getInstance().EnableScriptedMoveToRotation = false;
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.25f)); // Nudge camera to get close to the back of Malka's head
		PlayerControl.getInstance().EnableScriptedMoveToRotation = true;

		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsMad", "MouthClosed", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.75f));
		
		yield break;
	}
	
	public IEnumerator playMalkaEyeRolling () {
		// A short 0.125 s delay comes before the cut, so the camera change does not land on the
		// first frame.
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.125f));
		
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
		m_kMalkaAnimator.pose(0.2f, "EyesLookLeftSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookRightSlight", "BodySitNormal");
		// Each wait here is 0.01 s longer than the pose's first argument (0.2 then 0.21, 0.4 then
		// 0.41), so the next pose begins just after that time passes.
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.21f));
		
		m_kMalkaAnimator.pose(0.4f, "EyesLookRightSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.41f));
		
		m_kMalkaAnimator.pose(0.4f, "EyesLookLeftSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookRightSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.41f));
		
		// No wait follows this last pose, so the coroutine ends as the pose starts.
		m_kMalkaAnimator.pose(0.2f, "EyesNormal", "BrowsEyesOpenWide", "MouthNormal", "NeckNormal", "BodySitNormal");

		yield break;
	}
	
	public IEnumerator malkaShockedReaction () {
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsNormal", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		
		m_kMalkaAnimator.pose(0.2f, "EyesLookRightSlight", "BrowsEyesOpenVeryWide", "MouthOpenWide", "NeckLookLeftSlight", "BodySitNormal");
		// At 3.0 s, this is the longest hold in the file, and it comes before the cut to the
		// closeup.
		yield return StartCoroutine(Utils.skippableWaitForSeconds(3.0f));
		
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
		// Not yielded, so the 0.5 s move and the next pose start together, and the coroutine ends
		// without waiting for either.
		StartCoroutine( moveFromTo(m_kMalka, "/FeaturePresentation/MalkaTurnRight45", "/FeaturePresentation/MalkaTurnRight20", 0.5f) );
		m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesOpenVeryWide", "MouthOpenWide", "NeckNormal", "BodySitNormal");
		
		yield break;
	}
}
