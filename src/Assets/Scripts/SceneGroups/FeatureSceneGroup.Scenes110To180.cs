/*
 * Plays a run of dialogue scenes as Unity coroutines. Each scene first sets a fixed camera and
 * puts Malka and God at their usual spots, then plays timed poses, speech lines and skippable
 * pauses. Last, it starts the next scene or player choice without waiting for it. Because every
 * scene sets its own camera and positions first, it looks the same whether it is entered from
 * playSceneById or from the scene before it. Awaited calls (yield return StartCoroutine) run one
 * after another, while bare StartCoroutine calls run alongside the rest of the scene.
 */
using System.Collections;
using UnityEngine;


	public partial class FeatureSceneGroup : SceneGroup
	{
		IEnumerator scene110()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaLowMedium");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");

			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0110_010M", "I guess maybe you have a point."));
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

			m_kMalkaAnimator.pose(1.0f, "EyesLookRightSlight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0110_020M", "*sigh*"));
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

			// Not awaited: scene110 ends here and scene120 runs on as its own coroutine, so any
			// step placed after this line would run at once, before scene120's speech.
			StartCoroutine (scene120());
		}

		/// <summary>
		/// Shared follow-up of scene110 and scene50. It has no case in playSceneById, so in this
		/// code it is reached by chaining. After God's awaited question the camera cuts back to the
		/// wide Camera3 before playerChoice40 starts.
		/// </summary>
		IEnumerator scene120 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");
			
			yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0120_010G", "Would you permit me to make an observation?"));
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");

			StartCoroutine(playerChoice40());
		}

		/// <summary>
		/// scene130, scene140 and scene150 are three short replies that each end in scene160. They
		/// differ in Malka's pose, her line and the trailing pause (0.4, 0.2 or 0.3 s).
		/// </summary>
		IEnumerator scene130 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward");
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0130_010M", "Is there any way that I could stop you?"));
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

			StartCoroutine (scene160());
		}

		IEnumerator scene140 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsNormal", "MouthNormal", "NeckLookRight", "BodySitLeanForward");
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0140_010M", "Sure, go ahead."));
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));

			StartCoroutine (scene160());
		}

		IEnumerator scene150 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.1f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0150_010M", "No. Go away."));
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

			StartCoroutine (scene160());
		}

		/// <summary>
		/// Common follow-up to the three replies, ending in playerChoice50. The camera cuts sit
		/// between awaited speeches, so each cut lands after the previous line has finished.
		/// </summary>
		IEnumerator scene160 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsNormal", "MouthNormal", "NeckLookRight", "BodySitLeanForward");
			yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0160_010G", "I just wanted to say that you seem rather dejected, Violet."));
			
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
			yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0160_020G", "I was wondering if there's anything that I can do to help."));

			// The downcast pose is started before the 0.3 s pause rather than awaited, so Malka
			// shifts during that pause, before God's last line.
			m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitNormal");
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
			yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0160_030G", "Would you like to talk about whatever's troubling you?"));

			StartCoroutine(playerChoice50());
		}

		/// <summary>
		/// Hostile branch that ends in scene210. Malka's three lines are awaited in turn, with her
		/// turn away happening between the first and second.
		/// </summary>
		IEnumerator scene170 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.25f, "EyesLookRight", "BrowsMad", "MouthNormal", "NeckLookRightSlight", "BodySitNormal");
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0170_010M", "You have some nerve, you know?"));

			// The 0.4 s turn to MalkaTurnRight45 is not awaited. It runs during the new pose and
			// the 0.3 s pause after it, so the second line starts with about 0.1 s of turning
			// left, unless the pause is skipped.
			StartCoroutine(moveFromTo(m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnRight45", 0.4f));
			m_kMalkaAnimator.pose(0.6f, "EyesLookDownSlight", "BrowsMad", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
			
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0170_020M", "Who the hell do you think you are?"));

			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0170_030M", "Just how clear do I have to make it that I'm not interested in talking to you?"));
			
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

			StartCoroutine (scene210());
		}

		IEnumerator scene180 ()
		{
			CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
			setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
			setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
			
			m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckTiltLeftSlight", "BodySitLeanForward");
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_010M", "I guess..."));
			
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.75f));
			
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_020M", "I mean, it's not like I have anyone else to talk about it with."));
			
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
			yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0180_030M", "Why not you?"));
			
			yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
			
			StartCoroutine (scene185());
		}
	}
