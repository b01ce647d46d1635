/*
 * Runs the setup conversation in which an animated character walks the player through choosing
 * subtitles and an image quality level, then hands over to the next scene group. setupScene spawns
 * the character from a prefab and starts scene0. Each scene is a coroutine that plays poses, voice
 * lines and waits, then starts the next scene with a fresh StartCoroutine instead of yielding to
 * it. Where the player must decide, a coroutine posts choices to DialogTreeChoiceDisplay, and the
 * chain stops until playSceneById is called with one of the ids named in those choices. The
 * PlayerPrefs key CompletedSetup is read at the start and end and set to 1 at the very end; it
 * decides whether the spoken introduction plays and which scene group follows.
 */
using System.Collections;

using UnityEngine;

/// <summary>
/// Serializable so Unity can store the public fields below. The group is driven through the
/// SceneGroup overrides: setupScene to start, playSceneById for player choices, and cleanupScene to
/// tear down.
/// </summary>
[System.Serializable]
public class ConfigSceneGroup : SceneGroup
{

	/// <summary>
	/// Prefab instantiated once per setupScene. It must hold a MalkaAnimator on its root or a
	/// child; otherwise the cast in setupActors yields null and the first pose call in scene0
	/// fails.
	/// </summary>
	public GameObject _malkaPrefab;
	/// <summary>
	/// Animator found inside the spawned instance. Every pose and speech in the scenes goes through
	/// it, so it is only usable between setupActors and cleanupScene.
	/// </summary>
	protected MalkaAnimator m_kMalkaAnimator;
	/// <summary>
	/// Scene-owned instance of _malkaPrefab, created in setupActors and destroyed in cleanupScene.
	/// </summary>
	protected GameObject m_kMalka;
	/// <summary>
	/// Shown only while the image quality choices are offered. It is deactivated with all its
	/// children in scene0 and scene70, and activated in scene60 just before the choices appear.
	/// </summary>
	public GameObject _imageQualityCalibrator;
	
	//----------------------------------------
	// SceneGroup
	//----------------------------------------
	
	public ConfigSceneGroup():base()
	{
	}
	
//----------------------------------------
	public override void setupScene()
	{
		// Base setup runs first, then the actor is spawned, and only then is scene0 started,
		// because scene0 positions m_kMalka and poses it through m_kMalkaAnimator.
		base.setupScene();
		initializeStateVariables();
		setupActors();
		// Not yielded, so setupScene returns at once. Because scene0 opens with yield return null,
		// its body runs on the next frame.
		StartCoroutine(scene0());		
	}
	
//----------------------------------------
	public override void cleanupScene()
	{
		// Music started in scene10 is still playing if the group is left before the offstage
		// exchange ends. Stopping it is started as its own coroutine and not awaited.
		StartCoroutine(AudioUtils.stopCurrentMusic());
		// Destroying the spawned instance also destroys the animator found in its hierarchy.
		Object.Destroy(m_kMalka);
		base.cleanupScene();
	}
	
//----------------------------------------
	public override IEnumerator playSceneById(string sSceneId)
	{		
		// Waits one frame before dispatching. Each case starts the matching coroutine without
		// awaiting it, so this method finishes right away; an id with no case does nothing.
		yield return null;
		switch(sSceneId)
		{
		// The Continue choice from the quality list: it hides the calibrator and moves on to the
		// closing scene80.
		case "scene70":
			StartCoroutine(scene70());
			break;
		// Each of the six quality ids sets one QualitySettings level and then posts the quality
		// choices again, so the player stays in that loop until "scene70" arrives.
		case "switchToQualityFastest":
			StartCoroutine(switchToQualityFastest());
			break;
		case "switchToQualityFast":
			StartCoroutine(switchToQualityFast());
			break;
		case "switchToQualitySimple":
			StartCoroutine(switchToQualitySimple());
			break;
		case "switchToQualityGood":
			StartCoroutine(switchToQualityGood());
			break;
		case "switchToQualityBeautiful":
			StartCoroutine(switchToQualityBeautiful());
			break;
		case "switchToQualityFantastic":
			StartCoroutine(switchToQualityFantastic());
			break;
		// The subtitle ids come from the two choices posted in playerChoiceSubtitles and lead on
		// to scene30 or scene40.
		case "enableSubtitles":
			StartCoroutine(enableSubtitles());
			break;
		case "disableSubtitles":
			StartCoroutine(disableSubtitles());
			break;
		}
	}
	
	//----------------------------------------
	protected override void initializeStateVariables()
	{
	}
	
 	//----------------------------------------
	protected override void setupActors()
	{
		// GetComponentInChildren also searches the instance's own root object. A null result casts
		// to null without throwing.
		m_kMalka = (GameObject) Object.Instantiate(_malkaPrefab);
		m_kMalkaAnimator = (MalkaAnimator) m_kMalka.GetComponentInChildren(typeof(MalkaAnimator));
	}
	
	//----------------------------------------
	// scene0:
	//   The beginning. 
	protected override IEnumerator scene0()
	{
		// Like every coroutine in this class, it yields one frame first, so nothing below runs in
		// the frame that started it.
		yield return null;

		// Turns on the base class's fading overlay before anything is shown. Both paths later call
		// fadeIn(2.0f): scene10 after its offstage dialog, and scene20 only when setup was
		// completed before.
		m_bRenderFadingOverlay = true;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");

		// Places the spawned instance at the start marker before its first pose. This happens on
		// both paths, since scene0 always runs first.
		setPosition(m_kMalka, "ConfigScene/MalkaStart");
			
		m_kMalkaAnimator.pose(0, "EyesNormal", "BrowsNormal", "MouthClosed", "NeckNormal", "FullBodyStand");
		
		// Hidden so the calibrator stays out of view during the dialog until scene60 turns it back
		// on.
		_imageQualityCalibrator.SetActiveRecursively(false);
		
		// PlayerPrefs.GetInt returns 0 when the key was never stored. A first run, or any value
		// other than 1, therefore plays the full introduction in scene10; a value of 1 skips
		// straight to scene20.
		if (PlayerPrefs.GetInt("CompletedSetup") == 1) {
			StartCoroutine(scene20());
		}
		else {
			StartCoroutine(scene10());
		}
	}
	
	//----------------------------------------
	protected override IEnumerator scene10()
	{
		yield return null;
		
		// Started without waiting, so the music plays under the dialog that follows; it is stopped
		// once the offstage exchange ends.
		StartCoroutine(AudioUtils.startMusicFromResource("sound/music/OrchestraTuneup", 0.4f, true));
		
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");

		m_kMalkaAnimator.pose(0, "EyesNormal", "BrowsNormal", "MouthClosed", "NeckNormal", "FullBodyStand");
		
		// yield return StartCoroutine makes scene10 wait until the nested coroutine finishes,
		// which keeps the poses, speech lines and pauses strictly in sequence.
		yield return StartCoroutine(Utils.skippableWaitForSeconds(2f));
		
		// playSpeech takes an open and a closed mouth shape, a line id and the text. Ids give the
		// scene (S10) and a step of 10, and end in M. The playSpeechForProducer lines, which pass
		// no mouth shapes, end in D instead.
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "CSG_S10_10M", "Hey! Are you guys ready back there?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S10_20D", "Not yet."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "CSG_S10_30M", "Well, you'd better GET ready. They're here."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S10_40D", "WHAT? MAKEUP, get over here and finish up the sheep!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S10_50D", "Harry, the buffet table will still be there after the show. Get back in the lighting booth!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S10_60D", "Malka, you'd better get out there and stall."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));

		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "CSG_S10_70M", "Uh... What should I tell them?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S10_80D", "How should I know? Help them get the game set up on their computer, or something."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "CSG_S10_90M", "WHAT? ME? I don't know ANYTHING about-"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));

		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S10_100D", "Malka, get OUT there. NOW."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		// Stopped, not awaited, right before the fade-in begins.
		StartCoroutine(AudioUtils.stopCurrentMusic());
		
		m_kMalkaAnimator.pose(0, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "FullBodyStand");
		// fadeIn runs alongside the poses and speech below instead of delaying them.
		StartCoroutine(fadeIn(2.0f));

		// The first argument of pose changes from call to call (0.4, 1.0, 0.3, 0.2 here). The wait
		// after each pose sets how long it is held before the next.
		m_kMalkaAnimator.pose(0.4f, "EyesLookRight", "BrowsSad", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.45f));
		
		m_kMalkaAnimator.pose(1.0f, "EyesLookLeft", "BrowsSad", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "CSG_S10_110M", "Uh..."));
		
		m_kMalkaAnimator.pose(0.3f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckLookDownSlight", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0f));
		
		m_kMalkaAnimator.pose(0.2f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthExprSmile", "NeckTiltLeftSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S10_120M", "Hi!"));
		
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		
		// Lookin' left now:
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsEyesOpenWide", "MouthExprSmile", "NeckLookRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S10_130M", "My name is Malka Lazarovich,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		// And she's lookin' away.
		m_kMalkaAnimator.pose(1.0f, "EyesLookRightSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookLeftSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S10_140M", "and I play the character of Violet in tonight's production."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.7f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckLookLeftSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S10_150M", "But before we get started..."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsQuirkRight", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S10_160M", "...apparently..."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		// Lookin' right now:
		m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookLeftSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S10_170M", "I'm going to help you set up the game on your computer."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		// Started, not awaited: scene10 ends here and scene20 continues as a separate coroutine.
		// Every scene in this class hands over this way.
		StartCoroutine(scene20());
	}
	
	//----------------------------------------
	protected override IEnumerator scene20()
	{
		yield return null;
		// Each scene reactivates the same camera path, so the view is the same whichever branch
		// led here.
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeft", "BrowsNormal", "MouthNormal", "NeckLookLeft", "FullBodyStand");

		// Only the returning path fades in here. On a first run, scene10 has already started
		// fadeIn(2.0f) before reaching this point.
		if (PlayerPrefs.GetInt("CompletedSetup") == 1) {
			StartCoroutine(fadeIn(2.0f));
		}
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S20_10M", "So..."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsEyesOpenWide", "MouthExprSmile", "NeckLookLeftSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S20_20M", "Let's start with subtitles!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesOpenWide", "MouthExprSmile", "NeckLookRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S20_30M", "I know all about subtitles!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsNormal", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S20_40M", "Can you make out what I've been saying,"));
		
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S20_50M", "or do you need subtitles turned on?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		// The chain stops here. Nothing resumes until playSceneById receives "enableSubtitles" or
		// "disableSubtitles", the ids passed as the last argument of the two choices.
		StartCoroutine(playerChoiceSubtitles());
	}

	//----------------------------------------
	protected override IEnumerator playerChoiceSubtitles()
	{
		yield return null;
		// The caption and each choice pass a line id and display text. The last argument of
		// addChoice matches a case in playSceneById.
		DialogTreeChoiceDisplay.getInstance().addCaption("CSG_PC0010_CAP", "(Please tap your selection.)");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PC0010_PC010", "Turn subtitles ON.", "enableSubtitles");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PC0010_PC020", "Turn subtitles OFF.", "disableSubtitles");
	}
	
			
	//----------------------------------------
	protected override IEnumerator enableSubtitles()
	{
		yield return null;
		// The setting is applied before scene30 starts, so scene30's lines play with subtitles
		// already on.
		SubtitleDisplay.getInstance().setShowingSubtitles(true);
		StartCoroutine(scene30());
	}
		
	//----------------------------------------
	protected override IEnumerator disableSubtitles()
	{
		yield return null;
		// Turned off before scene40. Both branches later join at scene60.
		SubtitleDisplay.getInstance().setShowingSubtitles(false);
		StartCoroutine(scene40());
	}
			
	
	//----------------------------------------
	protected override IEnumerator scene30()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");
		
		// Two poses are issued back to back with no wait between them, before the first speech
		// line.
		m_kMalkaAnimator.pose(0.2f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "FullBodyStand");
		m_kMalkaAnimator.pose(0.75f, "EyesLookDown", "BrowsNormal", "MouthNormal", "NeckLookDown", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide", "MouthClosed", "CSG_S30_10M", "*sigh*"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_20M", "I really wish you wouldn't."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_30M", "Do you have any idea how distracting it is to have these letters floating here"));
		
		m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckTiltRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_40M", "in front of me while I'm trying to act?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		m_kMalkaAnimator.pose(0.3f, "EyesLookLeft", "BrowsNormal", "MouthNormal", "NeckLookLeft", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S30_50D", "Malka, knock it off!"));
		m_kMalkaAnimator.pose(0.3f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckLookLeftSlight", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_60M", "I know, I know."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		m_kMalkaAnimator.pose(0.3f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_70M", "The customer is always right."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.75f));

		m_kMalkaAnimator.pose(0.3f, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_80M", "And... is... potentially hearing impared."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsSad", "MouthExprSmile", "NeckTiltRight", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1f));

		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S30_90M", "Sorry about that."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1f));
		
		// Rejoins the shared path; scene40 hands over to scene60 the same way.
		StartCoroutine(scene60());
	}
	
	//----------------------------------------
	protected override IEnumerator scene40()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");
		
		m_kMalkaAnimator.pose(0.2f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "FullBodyStand");
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsNormal", "MouthExprSmile", "NeckLookRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S40_10M", "Awesome!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		StartCoroutine(scene60());
	}

	//----------------------------------------
	protected override IEnumerator scene60()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");
		
		m_kMalkaAnimator.pose(0.1f, "EyesLookDownSlight", "BrowsNormal", "MouthNormal", "NeckTiltLeftSlight", "FullBodyStand");
		m_kMalkaAnimator.pose(0.5f, "EyesLookLeft", "BrowsNormal", "MouthNormal", "NeckLookLeft", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S60_10M", "What comes next?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		// The offstage voice names the setting, and the character's following lines lead into the
		// quality choice.
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S60_20D", "Full screen anti-aliasing."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		m_kMalkaAnimator.pose(0.2f, "EyesLookLeft", "BrowsMad", "MouthNormal", "NeckLookLeft", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S60_30M", "What the hell's that?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S60_40D", "We're BUSY back here, Malka."));
		m_kMalkaAnimator.pose(0.3f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckLookLeft", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeechForProducer("CSG_S60_50D", "Just tell them it means image quality."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

		m_kMalkaAnimator.pose(0.5f, "EyesLookUp", "BrowsNormal", "MouthNormal", "NeckNormal", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S60_60M", "Ooookay."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

		m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsEyesOpenVeryWide", "MouthExprSmile", "NeckLookRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S60_70M", "Choose your IMAGE QUALITY!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		m_kMalkaAnimator.pose(0.25f, "EyesLookLeftSlight", "BrowsNormal", "MouthNormal", "NeckLookRightSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S60_80M", "I think higher quality gives you better graphics, but choppier animation."));

		m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "FullBodyStand");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S60_90M", "Or something."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		// Switched on before the choices appear, and left on through every quality change until
		// scene70 hides it.
		_imageQualityCalibrator.SetActiveRecursively(true);
		StartCoroutine(playerChoiceQuality());
	}

	//----------------------------------------
	protected override IEnumerator playerChoiceQuality()
	{
		yield return null;
		// "Continue." is posted first and leads to scene70, which is the only way out of the
		// quality loop.
		DialogTreeChoiceDisplay.getInstance().addCaption("CSG_PCQUAL_CAP", "(Please click your selection.)");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC070", "Continue.", "scene70");
		// Labels map to levels as Very Low to Fastest, Low to Fast, Medium to Simple, High to
		// Good, Very High to Beautiful, and Fantastic to Fantastic. Each id matches a
		// switchToQuality case in playSceneById.
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC010", "Switch to Very Low (Fastest)", "switchToQualityFastest");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC020", "Switch to Low", "switchToQualityFast");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC030", "Switch to Medium", "switchToQualitySimple");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC040", "Switch to High", "switchToQualityGood");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC050", "Switch to Very High", "switchToQualityBeautiful");
		DialogTreeChoiceDisplay.getInstance().addChoice("CSG_PCQUAL_PC060", "Switch to Fantastic (Slowest)", "switchToQualityFantastic");
	}
	
		
	//----------------------------------------	
	protected override IEnumerator switchToQualityFastest()
	{
		yield return null;
		// Sets the global quality level, then posts the same choice list again, so the player can
		// try any number of levels. For example, picking High and then Low leaves the level at
		// Fast.
		QualitySettings.currentLevel = QualityLevel.Fastest;
		StartCoroutine(playerChoiceQuality());
	}
		
	//----------------------------------------	
	protected override IEnumerator switchToQualityFast()
	{
		yield return null;
		// Same pattern as switchToQualityFastest, only the level differs.
		QualitySettings.currentLevel = QualityLevel.Fast;
		StartCoroutine(playerChoiceQuality());
	}
		
	//----------------------------------------	
	protected override IEnumerator switchToQualitySimple()
	{
		yield return null;
		QualitySettings.currentLevel = QualityLevel.Simple;
		StartCoroutine(playerChoiceQuality());
	}
		
	//----------------------------------------	
	protected override IEnumerator switchToQualityGood()
	{
		yield return null;
		QualitySettings.currentLevel = QualityLevel.Good;
		StartCoroutine(playerChoiceQuality());
	}
		
	//----------------------------------------	
	protected override IEnumerator switchToQualityBeautiful()
	{
		yield return null;
		QualitySettings.currentLevel = QualityLevel.Beautiful;
		StartCoroutine(playerChoiceQuality());
	}
		
	//----------------------------------------	
	protected override IEnumerator switchToQualityFantastic()
	{
		yield return null;
		QualitySettings.currentLevel = QualityLevel.Fantastic;
		// After the highest level is set, the list is posted again, so Continue or any other level
		// is still offered.
		StartCoroutine(playerChoiceQuality());
	}
		
	//----------------------------------------
	protected override IEnumerator scene70()
	{
		yield return null;
		// Hidden before the closing lines, so the calibrator is off when scene80 starts.
		_imageQualityCalibrator.SetActiveRecursively(false);
		StartCoroutine(scene80());
	}

	//----------------------------------------
	protected override IEnumerator scene80()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/ConfigScene/Camera1");
		
		m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsMad", "MouthNormal", "NeckLookDownSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S80_10M", "Well, I hope that stupid sheep is ready,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S80_20M", "'cause that's all I got."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		m_kMalkaAnimator.pose(0.4f, "EyesLookRightSlight", "BrowsNormal", "MouthExprSmile", "NeckLookLeftSlight", "FullBodyStand");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "CSG_S80_30M", "See you soon, everybody!"));
		// Not awaited: the 1.5-second fade starts together with the 1-second wait below. The scene
		// group switch is therefore requested before the fade has run its full length.
		StartCoroutine(fadeOut(1.5f));
		
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1f));
		// CompletedSetup is read before it is written. On a first run it is still 0 here, so the
		// opening credits follow; every later run goes to the main menu.
		if (PlayerPrefs.GetInt("CompletedSetup") == 1) {
			SceneGroupManager.getInstance().setCurrentSceneGroup(SceneGroupManager.getInstance()._mainMenuSceneGroup);
		}
		else {
			SceneGroupManager.getInstance().setCurrentSceneGroup(SceneGroupManager.getInstance()._openingCreditsSceneGroup);
		}
		// Written last, after the next scene group has been chosen, so the check above sees the
		// value from before this run.
		PlayerPrefs.SetInt("CompletedSetup", 1);
	}
}
