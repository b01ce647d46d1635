/*
 * Plays one cutscene as a coroutine, switching cameras, posing the two characters and playing
 * their voiced lines in turn. Steps written as yield return StartCoroutine finish before the next
 * step begins. Bare StartCoroutine calls (character moves, camera sweeps, music) run alongside the
 * steps after them. Pauses go through Utils.skippableWaitForSeconds, and the scene ends by fading
 * out and then starting sceneCredits.
 */
using System.Collections;
using UnityEngine;

public partial class FeatureSceneGroup : SceneGroup {
	public virtual IEnumerator scene260() {
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");

		this.setPosition(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		this.setPosition(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		// The pose call is a plain call that is not awaited, so Malka's line starts right after
		// it.
		this.m_kMalkaAnimator.pose(0.5F, "EyesLookUpSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0260_010M", "So... so the only reason you've come here is to torture me?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3F));

		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0260_020G", "Yeah."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3F));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0260_030G", "Well, no, not really."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3F));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0260_040G", "More like -- the only reason I've created the UNIVERSE is to torture you."));

		// This move is not awaited, so Malka's return to MalkaStart and her new pose overlap the
		// camera cut and the 1-second wait below.
		StartCoroutine(moveFromTo(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45", "/FeaturePresentation/MalkaStart", 1.0F));
		this.m_kMalkaAnimator.pose(1.0F, "EyesLookUp", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookDown", "BodySitLeanForward");

		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0F));

		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0260_050G", "Cruelty's my thing, you know?"));
		this.m_kMalkaAnimator.pose(0.2F, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2F));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0260_060G", "I think I've done a pretty good job of it."));

		// Activates MobileCamera and hands it the Camera3 and Camera1 objects. Because the call is
		// not awaited, only 1.25 seconds pass before the music starts, and the camera coroutine
		// may still be running then.
		StartCoroutine(moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera1").gameObject, 5.0F));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.25F));

		StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8F, true));

		// God's move back to GodStart runs during his last line, so he walks off while speaking.
		StartCoroutine(moveFromTo(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight", "/FeaturePresentation/GodStart", 3.0F));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0260_070G", "Well, be seeing you."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(2.0F));

		// God and all his children are hidden only after his exit line and the 2-second pause, so
		// he is never hidden in the middle of the line.
		this.m_kGod.SetActiveRecursively(false);
		StartCoroutine(moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/CameraBehindMalka2").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/CameraBehindMalka1").gameObject, 6.0F));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(3.5F));

		// The fade is awaited so the credits start on a faded screen. sceneCredits is then started
		// without waiting, and this coroutine ends at once.
		yield return StartCoroutine(fadeOut(2.50F));

		StartCoroutine(sceneCredits());
	}
}
