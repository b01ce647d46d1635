/*
 * Drives a branching conversation between Malka and a hovering God as a chain of Unity coroutines
 * on one scene-group component. setupScene resets the choice flags, creates the three actors from
 * inspector-assigned prefabs and starts the opening scene. Each scene then poses actors, plays
 * speech, moves cameras and ends by starting the next scene or a player choice. A choice coroutine
 * only adds options to DialogTreeChoiceDisplay; each option carries a scene id, and playSceneById
 * maps those ids back to scene coroutines. All scenes share the actor references and the
 * m_bAskedAboutBook flag, and cleanupScene stops music and destroys the actors.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public partial class FeatureSceneGroup : SceneGroup
{
	/// <summary>
	/// Set by scene50 and read by playerChoice20 to leave out the book question once it has been
	/// asked. It is reset to false by initializeStateVariables on every setupScene.
	/// </summary>
	protected bool m_bAskedAboutBook = false;
	/// <summary>
	/// Reset together with m_bAskedAboutBook in initializeStateVariables.
	/// </summary>
	protected bool m_bAskedWhyKilledCat = false;
	/// <summary>
	/// The prefab fields are filled in the inspector. setupActors instantiates each one into its
	/// matching m_k field, and cleanupScene destroys those instances, not the prefabs.
	/// </summary>
	public GameObject _malkaPrefab;
	protected GameObject m_kMalka;
	/// <summary>
	/// Found with GetComponentInChildren on the Malka instance, so the animator may sit on a child
	/// object. All of Malka's pose, speech and body-animation calls go through it.
	/// </summary>
	protected MalkaAnimator m_kMalkaAnimator;
	public GameObject _godPrefab;
	protected GameObject m_kGod;
	protected GodAnimator m_kGodAnimator;
	public GameObject _glassPrefab;
	protected GameObject m_kGlass;

	/// <summary>
	/// The order matters: state is reset and actors exist before scene0 starts, because scene0
	/// positions and animates m_kMalka, m_kGod and m_kGlass at once. scene0 is started, not
	/// awaited, so setupScene returns straight away while the opening plays.
	/// </summary>
	public override void setupScene ()
	{
		base.setupScene ();
		this.initializeStateVariables ();
		this.setupActors ();
		this.StartCoroutine (this.scene0 ());
	}

	
	/// <summary>
	/// The music-stop coroutine is started on this component and not awaited. The three actor
	/// instances are then destroyed in the same call before base cleanup runs.
	/// </summary>
	public override void cleanupScene ()
	{
		this.StartCoroutine (AudioUtils.stopCurrentMusic ());
		UnityEngine.Object.Destroy (this.m_kMalka);
		UnityEngine.Object.Destroy (this.m_kGod);
		UnityEngine.Object.Destroy (this.m_kGlass);

		base.cleanupScene ();
	}
	/// <summary>
	/// Waits one frame, then starts the scene coroutine whose case matches sSceneId. The ids are
	/// the third arguments given to addChoice in the playerChoice methods. Unknown ids, and ids
	/// with no case such as "scene40", "scene120" or "scene160", fall to default and start nothing.
	/// The started scene is not awaited, so this coroutine finishes right after launching it.
	/// </summary>
	public override IEnumerator playSceneById(string sSceneId)
	{
	
		yield return null;

		switch (sSceneId)
		{
		case "scene10":
			this.StartCoroutine (this.scene10 ());
			break;
		case "scene20":
			this.StartCoroutine (this.scene20 ());
			break;
		case "scene30":
			this.StartCoroutine (this.scene30 ());
			break;
		case "scene50":
			this.StartCoroutine (this.scene50 ());
			break;
		case "scene60":
			this.StartCoroutine (this.scene60 ());
			break;
		case "scene70":
			this.StartCoroutine (this.scene70 ());
			break;
		case "scene80":
			this.StartCoroutine (this.scene80 ());
			break;
		case "scene100":
			this.StartCoroutine (this.scene100 ());
			break;
		case "scene110":
			this.StartCoroutine (this.scene110 ());
			break;
		case "scene130":
			this.StartCoroutine (this.scene130 ());
			break;
		case "scene140":
			this.StartCoroutine (this.scene140 ());
			break;
		case "scene150":
			this.StartCoroutine (this.scene150 ());
			break;
		case "scene170":
			this.StartCoroutine (this.scene170 ());
			break;
		case "scene180":
			this.StartCoroutine (this.scene180 ());
			break;
		case "scene185":
			this.StartCoroutine (this.scene185 ());
			break;
		case "scene187":
			this.StartCoroutine (this.scene187 ());
			break;
		case "scene187A":
			this.StartCoroutine (this.scene187A ());
			break;
		case "scene188":
			this.StartCoroutine (this.scene188 ());
			break;
		case "scene189":
			this.StartCoroutine (this.scene189 ());
			break;
		case "scene190":
			this.StartCoroutine (this.scene190 ());
			break;
		case "scene200":
			this.StartCoroutine (this.scene200 ());
			break;
		case "scene205":
			this.StartCoroutine (this.scene205 ());
			break;
		case "scene215":
			this.StartCoroutine (this.scene215 ());
			break;
		case "scene230":
			this.StartCoroutine (this.scene230 ());
			break;
		case "scene240":
			this.StartCoroutine (this.scene240 ());
			break;
		case "scene250":
			this.StartCoroutine (this.scene250 ());
			break;
		case "scene260":
			this.StartCoroutine (this.scene260 ());
			break;
		case "scene270":
			this.StartCoroutine (this.scene270 ());
			break;
		case "scene280":
			this.StartCoroutine (this.scene280 ());
			break;
		case "scene290":
			this.StartCoroutine (this.scene290 ());
			break;
		case "scene300":
			this.StartCoroutine (this.scene300 ());
			break;
		case "scene310":
			this.StartCoroutine (this.scene310 ());
			break;
		default:
			break;
		}

	
	}

	/// <summary>
	/// Called by setupScene before any scene runs, so a fresh start offers the book question again
	/// even after an earlier play-through asked it.
	/// </summary>
	protected override void initializeStateVariables ()
	{
		this.m_bAskedAboutBook = false;
		this.m_bAskedWhyKilledCat = false;

	}

	/// <summary>
	/// Each prefab is instantiated with no position given; scene0 then places every actor with
	/// setPosition. The glass gets no animator lookup, and scene0 moves it by reparenting instead.
	/// </summary>
	protected override void setupActors ()
	{
		this.m_kMalka = (GameObject)UnityEngine.Object.Instantiate (this._malkaPrefab);
		this.m_kMalkaAnimator = (MalkaAnimator)this.m_kMalka.GetComponentInChildren (typeof(MalkaAnimator));
		
		this.m_kGod = (GameObject)UnityEngine.Object.Instantiate (this._godPrefab);
		this.m_kGodAnimator = (GodAnimator)this.m_kGod.GetComponentInChildren (typeof(GodAnimator));

		this.m_kGlass = (GameObject)UnityEngine.Object.Instantiate (this._glassPrefab);

	}

	/// <summary>
	/// Opening: a camera sweep behind Malka, her drink, a sigh and glance, God's appearance and
	/// first line, then a camera move to the two-shot and playerChoice10. SceneSegmentSkipper start
	/// and end marks bracket three skippable stretches. The 2.5 s hold and God's appearance with
	/// "Come here often?" sit between them.
	/// </summary>
	protected override IEnumerator scene0 ()
	{
	
		// Yields one frame first, so the scene's setup runs on the frame after setupScene starts
		// it; the other scenes open the same way.
		yield return null;

		m_bRenderFadingOverlay = true;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera1");

		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaStart");
		this.setPosition (m_kGod, "/FeaturePresentation/GodStart");
		this.setPosition (m_kGlass, "/FeaturePresentation/GlassPosition");

		// God stays inactive, with all its children, until the reveal after the second skippable
		// stretch, when it is switched back on just before its hover and first line.
		m_kGod.SetActiveRecursively (false);

		
		// The opening pose is given a 0.0 value, unlike the positive values in later pose changes;
		// Malka holds it through the 1 s wait and the fade-in.
		m_kMalkaAnimator.pose (0.0f, "EyesNormal", "BrowsNormal", "MouthClosed", "NeckNormal", "BodySitLeanForward");
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 1.0f));

		// fadeIn is not awaited. Its 2.5 s run overlaps the 5 s camera move below, so the fade
		// ends about halfway through the sweep.
		StartCoroutine (this.fadeIn (2.5f));

		SceneSegmentSkipper.markSkippableSegmentStart ();

		// MobileCamera is made active and moved between the placements of CameraBehindMalka1 and
		// CameraBehindMalka2 over 5 s. The other two cameras are only fetched for reference, and
		// the scene waits for the whole move.
		yield return StartCoroutine (this.moveFromToByReference (CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/MobileCamera").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/CameraBehindMalka1").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/CameraBehindMalka2").gameObject,
		                                                         5.0f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/CameraLeft1");

		// Each body clip is awaited on the full-body slot with ClampForever, so the next step
		// starts only when the clip's coroutine returns. ClampForever holds the clip's last frame
		// until the next clip takes over.
		yield return StartCoroutine (this.m_kMalkaAnimator.playAnimation (MalkaAnimator.m_iFullBodyThreadSlot,
		                                                                  "BodySLFGrabGlass",
		                                                                  0.1f,
		                                                                  WrapMode.ClampForever,
		                                                                  AnimationBlendMode.Blend));

		// Sound effects are started and not awaited, so GrabCup plays as soon as the grab clip has
		// finished, overlapping the reparenting and the drink sound.
		StartCoroutine (AudioUtils.playAudioResorce ("sound/sounds/GrabCup", 1.0f));

		// The glass's current parent is saved so it can be put back after the drink. Until then
		// the glass hangs from the "mount1" child found deep in Malka's hierarchy, so it moves
		// with her during the swig clip.
		Transform kGlassOriginalParent = this.m_kGlass.transform.parent;
		
		GameObject kMountPoint = Utils.getDeepChildOfGameObject (m_kMalka, "mount1");
		
		m_kGlass.transform.parent = kMountPoint.transform;
		

		// The drink sound starts just before the swig clip, so they play together.
		StartCoroutine (AudioUtils.playAudioResorce ("sound/sounds/MalkaDrink", 0.9f));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playAnimation (MalkaAnimator.m_iFullBodyThreadSlot,
		                                                                  "BodySLFDrinkSwig",
		                                                                  0.1f,
		                                                                  WrapMode.ClampForever,
		                                                                  AnimationBlendMode.Blend));
		
		// The cut back to Camera1 comes after the swig and before the stop clip, so the lowering
		// of the glass is seen from the front.
		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera1");

		yield return StartCoroutine (this.m_kMalkaAnimator.playAnimation (MalkaAnimator.m_iFullBodyThreadSlot,
		                                                                  "BodySLFDrinkStop",
		                                                                  0.0f,
		                                                                  WrapMode.ClampForever,
		                                                                  AnimationBlendMode.Blend));

		StartCoroutine (AudioUtils.playAudioResorce ("sound/sounds/PutCupDown", 0.5f));

		// Setting Transform.parent keeps the world position, so the glass stays where the hand put
		// it down, now under its original parent. This happens after BodySLFDrinkStop ends and the
		// put-down sound has started.
		m_kGlass.transform.parent = kGlassOriginalParent;

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.6f));

		yield return StartCoroutine (this.m_kMalkaAnimator.playAnimation (MalkaAnimator.m_iFullBodyThreadSlot,
		                                                                  "BodySLFReleaseGlass",
		                                                                  0.1f,
		                                                                  WrapMode.ClampForever,
		                                                                  AnimationBlendMode.Blend));
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 1.5f));

		// Ending a segment and starting a new one at once splits the opening into two separately
		// skippable parts: the drink, then the sad pose, sigh and glance.
		SceneSegmentSkipper.markSkippableSegmentEnd ();
		SceneSegmentSkipper.markSkippableSegmentStart ();

		m_kMalkaAnimator.pose (0.25f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckNormal", "BodySitLeanForward");
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 1.5f));

		// malkaSadGlance runs alongside the awaited sigh, so the glance and the speech overlap.
		this.StartCoroutine (malkaSadGlance());
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthOpenWide",
		                                                               "MouthClosed",
		                                                               "FSG_S0000_010M",
		                                                               "*sigh*"));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.5f));

		// This pose turns Malka to look right, toward where God will appear. The 2.5 s hold after
		// it is the last step of the second skippable stretch.
		m_kMalkaAnimator.pose (0.75f, "EyesLookRight", "BrowsSad", "MouthClosed", "NeckLookRightSlight", "BodySitLeanForward");
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 2.5f));

		SceneSegmentSkipper.markSkippableSegmentEnd ();

		// malkaStartleAndTurn, God's activation, the hover loop and God's line all begin in the
		// same frame; only the speech is awaited.
		this.StartCoroutine (malkaStartleAndTurn());

		m_kGod.SetActiveRecursively (true);
		// Hover runs on its own slot with WrapMode.Loop, so it keeps cycling under God's later
		// speech and moves instead of blocking them.
		StartCoroutine (this.m_kGodAnimator.playAnimation (GodAnimator.m_iHoverThreadSlot,
		                                                   "Hover",
		                                                   0.0f,
		                                                   WrapMode.Loop,
		                                                   AnimationBlendMode.Blend));
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0000_020G",
		                                                             "Come here often?"));
		
		SceneSegmentSkipper.markSkippableSegmentStart ();

		// God's 2.75 s move is not awaited. With the 1 s pause and the 2 s camera move after it,
		// the scene waits about 3 s, so God reaches GodNearMalka about 0.25 s before
		// playerChoice10 starts, unless a wait is skipped.
		StartCoroutine (this.moveFromTo (m_kGod, "/FeaturePresentation/GodStart", "/FeaturePresentation/GodNearMalka", 2.75f));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 1.0f));

		yield return StartCoroutine (this.moveFromToByReference (CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/MobileCamera").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/Camera1").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/Camera2").gameObject,
		                                                         2.0f));

		SceneSegmentSkipper.markSkippableSegmentEnd ();

		// playerChoice10 only adds options; the scene ids it gives match cases in playSceneById.
		StartCoroutine (this.playerChoice10 ());


	}

	/// <summary>
	/// After one frame, adds a caption and three options to the shared choice display. The ids are
	/// scene10, scene20 and scene30, and each of those scenes ends by starting scene40.
	/// </summary>
	protected override IEnumerator playerChoice10 ()
	{

		yield return null;

		DialogTreeChoiceDisplay.getInstance ().addCaption ("FSG_PC0010_CAP", "(Choose Violet's response.)");
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0010_PC01", "Yes.", "scene10");
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0010_PC02", "No.", "scene20");
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0010_PC03", "What's it to you?", "scene30");

	}

	/// <summary>
	/// Each answer to playerChoice10 starts with Malka at MalkaTurnLeft20 facing God. It turns her
	/// back to MalkaStart over 0.5 s and ends in scene40, which resets both actors' positions
	/// again.
	/// </summary>
	protected override IEnumerator scene10 ()
	{

		yield return null;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera2");
		
		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaTurnLeft20");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalka");
		
		m_kMalkaAnimator.pose (0.25f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0010_010M",
		                                                               "Often enough, not that it's any business of yours."));

		// The 0.5 s turn back is not awaited. The 0.3 s and 0.1 s pauses after it let 0.4 s of it
		// play before "Who's asking?", and the last 0.1 s plays under that line.
		StartCoroutine (this.moveFromTo (m_kMalka, "/FeaturePresentation/MalkaTurnLeft20", "/FeaturePresentation/MalkaStart", 0.5f));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward");
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.1f));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0010_020M",
		                                                               "Who's asking?"));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.75f));

		StartCoroutine (scene40());

	}

	/// <summary>
	/// Longest of the three answers, with four Malka lines and God's reply. Malka stays turned
	/// toward God for the first two lines and turns back before "Too much riffraff."
	/// </summary>
	protected override IEnumerator scene20 ()
	{

		yield return null;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera2");
		
		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaTurnLeft20");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalka");
		
		m_kMalkaAnimator.pose (0.25f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0020_010M",
		                                                               "Not really."));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.4f));

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0020_020M",
		                                                               "Now I remember why..."));

		StartCoroutine (this.moveFromTo (m_kMalka, "/FeaturePresentation/MalkaTurnLeft20", "/FeaturePresentation/MalkaStart", 0.5f));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward");
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.1f));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0020_030M",
		                                                               "Too much riffraff."));

		// Only the brows change from the previous pose, to BrowsMad, ahead of "Why are you
		// bothering me?".
		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.6f));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0020_040M",
		                                                               "Why are you bothering me?"));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.4f));

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0020_050G",
		                                                               "Because that's what people do in bars."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.75f));
		
		StartCoroutine (scene40());
		
	}

	/// <summary>
	/// Here the turn back starts before Malka speaks. After the 0.4 s pause only 0.1 s of the 0.5 s
	/// turn is left, so she says her line nearly facing front.
	/// </summary>
	protected override IEnumerator scene30 ()
	{

		yield return null;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera2");
		
		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaTurnLeft20");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalka");
		
		m_kMalkaAnimator.pose (0.25f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");

		StartCoroutine (this.moveFromTo (m_kMalka, "/FeaturePresentation/MalkaTurnLeft20", "/FeaturePresentation/MalkaStart", 0.5f));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.4f));

		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward");

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0030_010M",
		                                                               "What's it to you?"));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.5f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0030_020G",
		                                                             "I've had my eye on you for a while, Violet."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.75f));
		
		StartCoroutine (scene40());

	}

	/// <summary>
	/// The scene all three answers share. God rises to GodAbove while the camera climbs, then
	/// introduces itself in three awaited lines. It then starts godDescendToMalka alongside its
	/// next line, and the camera moves to Camera3 before playerChoice20.
	/// </summary>
	protected override IEnumerator scene40 ()
	{

		yield return null;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera2");

		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaStart");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalka");

		m_kMalkaAnimator.pose (0.25f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitLeanForward");

		// God's 1 s rise is not awaited. After the 0.25 s pause the 1.5 s camera move starts, so
		// the rise ends about 0.75 s before the camera arrives.
		StartCoroutine (this.moveFromTo (m_kGod, "/FeaturePresentation/GodNearMalka", "/FeaturePresentation/GodAbove", 1.0f));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.25f));

		m_kMalkaAnimator.pose (0.5f, "EyesLookUpSlight", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitLeanForward");

		yield return StartCoroutine (this.moveFromToByReference (CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/MobileCamera").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/Camera2").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/CameraOnGodAbove").gameObject,
		                                                         1.5f));

		m_kMalkaAnimator.pose (0.5f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckLookUpSlight", "BodySitLeanForward");

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0040_010G",
		                                                             "Allow me to introduce myself."));

		m_kMalkaAnimator.pose (0.25f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckLookUp", "BodySitLeanForward");
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.75f));

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0040_020G",
		                                                             "I..."));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.5f));

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0040_030G",
		                                                             "...am God."));

		// Malka's reaction pose is seen for 1 s from the mobile camera and then 1.75 s in
		// close-up, about 2.75 s in all, before the cut back to God.
		m_kMalkaAnimator.pose (0.85f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 1.0f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/CameraOnGodAboveMalkaCloseup");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 1.75f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/CameraOnGodAbove");

		// godDescendToMalka is not awaited, so the descent begins together with "Perhaps you've
		// heard of me." instead of delaying it.
		StartCoroutine (this.godDescendToMalka());

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0040_040G",
		                                                             "Perhaps you've heard of me."));

		m_kMalkaAnimator.pose (0.5f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.4f));

		// The camera moves from God above down to Camera3, the view that the 50-to-180 scenes
		// start from.
		yield return StartCoroutine (this.moveFromToByReference (CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/MobileCamera").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/CameraOnGodAbove").gameObject,
		                                                         CameraManager.getInstance ().getCameraAtPath ("/FeaturePresentation/Camera3").gameObject,
		                                                         1.5f));

		StartCoroutine (this.playerChoice20 ());

	}

	/// <summary>
	/// The book option is added only while m_bAskedAboutBook is false. The other two options are
	/// added every time, so the player sees two or three options.
	/// </summary>
	protected override IEnumerator playerChoice20 ()
	{

		yield return null;

		if (!m_bAskedAboutBook)
			DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0020_PC01", "I think so. Didn't you write a Book or something?", "scene50");

		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0020_PC02", "Am I supposed to be impressed?", "scene60");
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0020_PC03", "Any particular god?", "scene100");
	}

	/// <summary>
	/// Sets m_bAskedAboutBook before any speech plays, so playerChoice20 leaves the book option out
	/// whenever it next runs. The scene ends in scene120, the same scene that scene110 reaches.
	/// </summary>
	protected override IEnumerator scene50 ()
	{

		yield return null;

		this.m_bAskedAboutBook = true;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3");

		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaStart");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalkaRight");

		m_kMalkaAnimator.pose (0.0f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
		m_kMalkaAnimator.pose (0.5f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckLookRight", "BodySitNormal");

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_010M",
		                                                               "I think so."));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_020M",
		                                                               "Didn't you write a Book or something?"));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0050_030G",
		                                                               "A book?"));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3GodCloseup");

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0050_040G",
		                                                             "No, not that I can recall."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0050_050G",
		                                                             "You must be thinking of someone else."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3MalkaMedium");

		// The sentence is split over two awaited speech calls with no pause between them, so the
		// second half plays right after the first one ends.
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_060M",
		                                                               "I could have sworn I heard somewhere"));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_070M",
		                                                               "that someone called God wrote a Book."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.15f));

		// The 0.75 s turn to MalkaTurnRight45 runs alongside the 0.75 pose and the 0.15 s pause.
		// About 0.6 s of the turn is still left when the question starts.
		StartCoroutine (this.moveFromTo (m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnRight45", 0.75f));
		
		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsQuirkRight", "MouthNormal", "NeckNormal", "BodySitNormal");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.15f));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_080M",
		                                                               "Are you going to tell me that it was some other God?"));
		
		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.4f));

		// Camera cuts between Camera3GodCloseup, Camera3MalkaMedium and Camera3 come after awaited
		// speech and pauses, so each cut follows the speaker change instead of cutting mid-line.
		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3GodCloseup");

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0050_090G",
		                                                               "Listen, kiddo."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0050_100G",
		                                                               "I created the entire universe."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0050_110G",
		                                                               "Why would I need to write a book?"));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.4f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3MalkaMedium");

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_120M",
		                                                               "I don't know,"));

		// The pose change sits between the two halves of one sentence, so Malka looks away as the
		// second half begins.
		m_kMalkaAnimator.pose (0.75f, "EyesLookRightSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_125M",
		                                                               "but they always told me you wrote a Book."));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.15f));

		m_kMalkaAnimator.pose (0.75f, "EyesLookLeft", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.15f));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0050_130M",
		                                                               "Or maybe it was two Books. Some people said it was two Books."));

		m_kMalkaAnimator.pose (0.25f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3");

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0050_140G",
		                                                             "There is no book."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                             "Normal",
		                                                             "FSG_S0050_150G",
		                                                             "Can we maybe move on?"));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		StartCoroutine (this.scene120 ());

	}

	/// <summary>
	/// Malka's retort and God's two-line answer, then playerChoice30. The camera starts low on
	/// Malka and cuts to Camera3 for God.
	/// </summary>
	protected override IEnumerator scene60 ()
	{

		yield return null;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3MalkaLowMedium");

		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaStart");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalkaRight");

		m_kMalkaAnimator.pose (0.0f, "EyesNormal", "BrowsEyesOpenWide", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");

		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0060_010M",
		                                                               "Am I supposed to be impressed?"));

		// This pose is started before the 0.3 s pause, so Malka looks down and away while the
		// camera is still on her.
		m_kMalkaAnimator.pose (0.5f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3");

		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0060_020G",
		                                                               "Well, most people would be."));
		
		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		yield return StartCoroutine (this.m_kGodAnimator.playSpeech ("Yammer",
		                                                               "Normal",
		                                                               "FSG_S0060_030G",
		                                                               "Not many chicks tend to be picked up in bars by the Almighty Creator of the Universe."));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));
		
		StartCoroutine (this.playerChoice30 ());
		
	}

	/// <summary>
	/// Three fixed options, none gated by a flag. Each scene id has a case in playSceneById, and
	/// scene110 goes on to scene120.
	/// </summary>
	protected override IEnumerator playerChoice30 ()
	{

		yield return null;
		
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0030_PC01", "Not many ``chicks`` get run over by the subway, either.", "scene70");
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0030_PC02", "Why am I always the lucky one?", "scene80");
		DialogTreeChoiceDisplay.getInstance ().addChoice ("FSG_PC0030_PC03", "I guess maybe you have a point.", "scene110");
	}

	/// <summary>
	/// Malka's reply is split over two back-to-back speech calls, then a 0.3 s pause and scene90.
	/// The 0.75 pose toward God is started just before the first half is spoken.
	/// </summary>
	protected override IEnumerator scene70 ()
	{

		yield return null;

		CameraManager.getInstance ().activateAndReturnCameraAtPath ("/FeaturePresentation/Camera3");

		this.setPosition (m_kMalka, "/FeaturePresentation/MalkaStart");
		this.setPosition (m_kGod, "/FeaturePresentation/GodNearMalkaRight");

		m_kMalkaAnimator.pose (0.0f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
		m_kMalkaAnimator.pose (0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckLookRight", "BodySitNormal");
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0070_010M",
		                                                               "Not many ``chicks`` get run over by the subway, either,"));
		
		yield return StartCoroutine (this.m_kMalkaAnimator.playSpeech ("MouthYammer1",
		                                                               "MouthClosed",
		                                                               "FSG_S0070_020M",
		                                                               "but I don't see any of them complaining."));

		yield return this.StartCoroutine(Utils.skippableWaitForSeconds( 0.3f));

		StartCoroutine (this.scene90 ());

	}

}
