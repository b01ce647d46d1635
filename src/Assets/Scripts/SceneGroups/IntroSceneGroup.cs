/*
 * Plays the introductory cutscene: a sheep host walks on stage, delivers voiced lines and offers
 * the player dialog choices, then hands control to either the feature scene group or the main menu
 * scene group. setupScene resets the two conversation flags, spawns the sheep and starts scene10.
 * Each scene coroutine awaits every speech line and pause in turn, then starts the next coroutine
 * (a choice prompt or another scene) without waiting for it. Choices registered with
 * DialogTreeChoiceDisplay carry a scene id that playSceneById maps back to scene20 through
 * scene60. The two flags are shared by playerChoice1, scene20 and scene30, so answered questions
 * drop out of the menu and answering both skips straight to scene40.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class IntroSceneGroup : SceneGroup 
{
	
	// Conversation state
	protected			bool				m_bAskedAboutTheater;
	protected			bool				m_bAskedAboutSheep;
		
	/// <summary>
	/// Prefab spawned once per setupScene call; it must carry a SheepAnimator on itself or a
	/// descendant, because setupActors looks one up and every scene coroutine calls into it without
	/// a null check.
	/// </summary>
	public GameObject _sheepPrefab;
	/// <summary>
	/// Instance owned by this group: created in setupActors and destroyed in cleanupScene, so each
	/// setup and cleanup pair leaves exactly one sheep behind nothing.
	/// </summary>
	protected GameObject		m_kSheep;
	/// <summary>
	/// Cached once in setupActors so the scene coroutines don't repeat the child search on every
	/// pose, speech or setPose call.
	/// </summary>
	protected SheepAnimator		m_kSheepAnimator;
		
	public override void setupScene()
	{
		// Base setup runs first, before any of this group's own state or actors are touched.
		base.setupScene();

		// Order matters here: flags are reset and the sheep is spawned before scene10 starts,
		// because scene10 reads m_kSheepAnimator on its first resumed frame and playerChoice1
		// later reads the flags.
		initializeStateVariables();
		setupActors();
		// Not awaited, so setupScene returns at once while scene10 runs over the following frames.
		StartCoroutine(scene10());
	}
	
	public override void cleanupScene()
	{
		// The music stop is started as its own coroutine and not awaited, so the sheep is
		// destroyed and base cleanup runs in this same frame while the stop continues on its own.
		StartCoroutine(AudioUtils.stopCurrentMusic());
		// Removes the sheep spawned in setupActors; since setupScene instantiates a fresh one on
		// every call, skipping this would leave one extra sheep in the scene per run.
		Destroy(m_kSheep);
		base.cleanupScene();
	}
	
	public override IEnumerator playSceneById( string sSceneId )
	{
		// Waits one frame before dispatching the requested scene.
		yield return null;
		// The handled ids are exactly the third arguments passed to addChoice in playerChoice1 and
		// playerChoice2; any other id, including scene10, matches no case and starts nothing. The
		// chosen scene is started but not awaited, so this coroutine ends one frame later while
		// the scene keeps running.
		switch ( sSceneId )
		{
		case "scene20":
			StartCoroutine(scene20());
			break;
		case "scene30":
			StartCoroutine(scene30());
			break;
		case "scene40":
			StartCoroutine(scene40());
			break;
		case "scene50":
			StartCoroutine(scene50());
			break;
		case "scene60":
			StartCoroutine(scene60());
			break;
		}

		yield return null;
	}
	
	protected override void initializeStateVariables()
	{
		// Both questions become unanswered again; without this a second run of the intro would
		// hide options answered in an earlier run.
		m_bAskedAboutTheater = false;
		m_bAskedAboutSheep = false;
	}
	
	protected override void setupActors()
	{
		// Instantiated without a position or parent; the sheep is placed on stage by the first
		// moveFromTo in scene10.
		m_kSheep = (GameObject)Instantiate(_sheepPrefab);
		// GetComponentInChildren checks the object itself and then its descendants, returning the
		// first SheepAnimator found; the result is cast back from Component.
		m_kSheepAnimator = (SheepAnimator) m_kSheep.GetComponentInChildren(typeof(SheepAnimator));
	}
	
	protected override IEnumerator scene10()
	{
		// Waits one frame before the first camera, pose and animation calls.
		yield return null;

		// The inherited flag is switched on before fadeIn is started, so it is already set when
		// the fade begins.
		m_bRenderFadingOverlay = true;

		CameraManager.getInstance().activateAndReturnCameraAtPath( "/Introduction/Camera1" );
		StartCoroutine(fadeIn( 1.0f ));
					
		// Starting expression uses a leading 0.0f where every later pose call uses 0.1 to 0.75;
		// the mouth slot is then set to MouthClosed directly through AnimationUtils so speech
		// starts from the closed mouth.
		m_kSheepAnimator.pose( 0.0f, "EyesNormal", "EyelidsExprNormal", "MouthExprSmile", "NeckNMNormal" );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iMouthThreadSlot, "MouthClosed", 0.0f, false );
		
		// The looping walk and blink are started without yield, so they play concurrently with the
		// two moves below instead of blocking them.
		StartCoroutine( m_kSheepAnimator.playAnimation( SheepAnimator.m_iFullBodyThreadSlot,
		                                               "FullBodyNMWalk",
		                                               	0.0f, WrapMode.Loop, AnimationBlendMode.Blend) );
		
		StartCoroutine( m_kSheepAnimator.playAnimation( SheepAnimator.m_iBlinkThreadSlot,
		                                               "Blink",
		                                               	0.0f, WrapMode.Loop, AnimationBlendMode.Blend) );
		
		// The two legs run in order because each is awaited: the first ends at
		// SheepStartTurnToAudience, which is where the second begins, so the entrance takes 1.0
		// plus 0.25 across both legs before the sheep faces the audience.
		yield return StartCoroutine( moveFromTo( m_kSheep,
		                                        "/Introduction/SheepStart",
		                                        "/Introduction/SheepStartTurnToAudience",
		                                         1.0f) );
		
		yield return StartCoroutine( moveFromTo( m_kSheep,
		                                        "/Introduction/SheepStartTurnToAudience",
		                                        "/Introduction/SheepFaceAudience",
		                                         0.25f) );
	
		// Replaces the walk on the full-body slot with the looping stand once the sheep has
		// arrived; blinking keeps running on its own slot.
		StartCoroutine( m_kSheepAnimator.playAnimation( SheepAnimator.m_iFullBodyThreadSlot,
		                                               "FullBodyNMStand",
		                                               0.1f, WrapMode.Loop, AnimationBlendMode.Blend) );
		
		m_kSheepAnimator.pose( 0.1f, "EyesNormal", "EyelidsExprAlert", "MouthExprSmile", "NeckNMNormal" );

		// From here each line follows the same pattern: set a pose, await playSpeech with the
		// mouth talking and resting clips, then await a short skippable pause before the next
		// line.
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S10_010S", "Good evening, ladies and gentlemen, " ) );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );

		m_kSheepAnimator.pose( 0.3f, "EyesLookRight", "EyelidsExprNormal", "MouthExprSmile", "NeckNMTurnLeftSlight" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S10_020S", "and welcome to tonight's presentation of Bleating Sheep Theater." ) );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );

		m_kSheepAnimator.pose( 0.5f, "EyesLookLeft", "EyelidsExprAlert", "MouthExprSmile", "NeckNMTurnRightSlight" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S10_030S", "Any questions before we get started?" ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		// Hands off to the first choice prompt without waiting; scene10 ends here and the next
		// scene starts only when a chosen id reaches playSceneById.
		StartCoroutine( playerChoice1() );
	}
	
	protected override IEnumerator playerChoice1() // Sheep says anythin'?
	{
		yield return null;
		
		// The caption is added once, ahead of the choices, each time the prompt is built.
		DialogTreeChoiceDisplay.getInstance().addCaption( "ISG_PC001_CAP", "(Choose your response.)" );
		
		// Example: after scene20 has run, m_bAskedAboutTheater is true and m_bAskedAboutSheep
		// false, so only the scene30 and scene40 choices are added.
		if ( false == m_bAskedAboutTheater )
		{
			DialogTreeChoiceDisplay.getInstance().addChoice( "ISG_PC001_PC01", "Bleating Sheep Theater? What's that?", "scene20" );
		}	
		if ( false == m_bAskedAboutSheep )
		{
			DialogTreeChoiceDisplay.getInstance().addChoice( "ISG_PC001_PC02", "Just who are you, anyway?", "scene30" );		
		}
		// Added unconditionally, so the menu is never empty and the player can always reach
		// scene40 without asking either question.
		DialogTreeChoiceDisplay.getInstance().addChoice( "ISG_PC001_PC03", "Just get on with it, will ya?", "scene40" );
	}
	
	protected override IEnumerator scene20() //How is this different from other plays?
	{
		yield return null;
		
		// Set before any lines play, so the check at the end of this scene and any later
		// playerChoice1 already see this question as answered.
		m_bAskedAboutTheater = true;
		
		// Camera1 is reactivated at the start of every scene, so each scene renders from the same
		// camera no matter which camera was active before it.
		CameraManager.getInstance().activateAndReturnCameraAtPath( "/Introduction/Camera1" );

		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprSurprised", "MouthExprSmile", "NeckNMNormal" );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_010S", "Ah, I see we have someone new in the audience this evening!" ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.1f, "EyesNormal", "EyelidsExprAlert", "MouthExprSmile", "NeckNMNormal" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_020S", "You want to know about this little enterprise of ours?" ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.1f, "EyesNormal", "EyelidsExprNormal", "MouthExprSmile", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_030S", "Well, think of each production of Bleating Sheep Theater as " +
		                                                                         "sort of a short-form interactive narrative. ") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );

		// Every pose call passes four clip names in the same order, eyes, eyelids, mouth and neck,
		// so changing one expression means editing the matching position only.
		m_kSheepAnimator.pose( 0.3f, "EyesNormal", "EyelidsExprWorried", "MouthNormal", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_040S", "Well, not much of a narrative, really. ") );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		m_kSheepAnimator.pose( 0.75f, "EyesLookRight", "EyelidsExprSad", "MouthExprFrown", "NeckNMTurnLeftSlight" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_050S", "Our writers aren't all that great, to be frank. ") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		m_kSheepAnimator.pose( 0.5f, "EyesLookUp", "EyelidsExprAlert", "MouthNormal", "NeckNMLookUpSlight" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_060S", "Maybe what we do is more like an interactive comedy sketch. ") );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.6f ) );

		m_kSheepAnimator.pose( 0.5f, "EyesLookUp", "EyelidsExprNormal", "MouthNormal", "NeckNMNormal" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_070S", "Well, not really a comedy, actually, since it's never yet " +
		                                                                         "once managed to be funny. ") );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.4f, "EyesNormal", "EyelidsExprSad", "MouthExprFrown", "NeckNMNormal" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_080S", "For that matter, it's not really all that interactive, either. ") );
				
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		m_kSheepAnimator.pose( 0.5f, "EyesLookUp", "EyelidsExprNormal", "MouthNormal", "NeckNMLookDownSlight" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_090S", "There's sort of the ILLUSION of interactivity, but -- ") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		// A silent stretch: two pose changes with pauses of 1 and 0.5 before the next line, with
		// no speech in between.
		m_kSheepAnimator.pose( 0.2f, "EyesLookRight", "EyelidsExprSad", "MouthNormal", "NeckNMLookDownSlight" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 1 ) );
		
		m_kSheepAnimator.pose( 0.3f, "EyesNormal", "EyelidsExprSad", "MouthNormal", "NeckNMLookDownSlight" );
				
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_100S", "Actually, let's not go there.") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );		

		m_kSheepAnimator.pose( 0.5f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_110S", "So, to sum up:") );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.5f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_120S", "A quasi-interactive, unfunny comedy sketch.") );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.15f, "EyesLookLeft", "EyelidsExprSurprised", "MouthExprSmile", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_130S", "Except not even a sketch, because there are no drawing tools involved.") );
		
		// Six poses alternate the eyelids between Alert and Surprised every 0.2 while eyes, mouth
		// and neck stay fixed, ending on Surprised, which is then held for a pause of 1 before the
		// next line.
		m_kSheepAnimator.pose( 0.2f, "EyesLookLeft", "EyelidsExprAlert", "MouthExprSmile", "NeckNMTurnRightSlight" );
				
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.2f, "EyesLookLeft", "EyelidsExprSurprised", "MouthExprSmile", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.2f, "EyesLookLeft", "EyelidsExprAlert", "MouthExprSmile", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.2f, "EyesLookLeft", "EyelidsExprSurprised", "MouthExprSmile", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.2f, "EyesLookLeft", "EyelidsExprAlert", "MouthExprSmile", "NeckNMTurnRightSlight" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.2f, "EyesLookLeft", "EyelidsExprSurprised", "MouthExprSmile", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 1 ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprMad", "MouthExprFrown", "NeckNMLookDownSlight" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_140S", "*sigh* They always make me do that joke.") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.75f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprAlert", "MouthExprSmile", "NeckNMNormal" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_150S", "But -- long-winded! That we are, and without question!") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesLookRight", "EyelidsExprSurprised", "MouthExprSmile", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_160S", "So, what is Bleating Sheep Theater, you ask?") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		m_kSheepAnimator.pose( 0.3f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S20_170S", "Answer: long-winded!") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		
		// Example: if scene30 ran earlier, both flags are now true and scene40 starts directly; if
		// this is the first question, playerChoice1 is rebuilt with only the scene30 and scene40
		// choices.
		if (true == m_bAskedAboutTheater && true == m_bAskedAboutSheep)
		{		
			StartCoroutine( scene40() );
		}
		else	
			StartCoroutine( playerChoice1() );

		// Waits one more frame after starting the next coroutine before this one ends.
		yield return null;
	}
	
	protected override IEnumerator scene30() //Who are you?
	{
		yield return null;

		// Set before any lines play, so the branch at the end of this scene already sees the
		// question as answered.
		m_bAskedAboutSheep = true;

		CameraManager.getInstance().activateAndReturnCameraAtPath( "/Introduction/Camera1" );
		
		// The first pose is followed by a pause of 0.3 before the first line, giving the
		// expression time to show before speech.
		m_kSheepAnimator.pose( 0.25f, "EyesNormal", "EyelidsExprMad", "MouthNormal", "NeckNMNormal" );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S30_010S", "Who am I?" ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.25f, "EyesLookLeft", "EyelidsExprMad", "MouthNormal", "NeckNMNormal" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S30_020S", "Isn't it obvious?" ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.25f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S30_030S", "This is Bleating Sheep Theater.") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		m_kSheepAnimator.pose( 0.25f, "EyesNormal", "EyelidsExprAlert", "MouthNormal", "NeckNMNormal" );
				
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S30_040S", "Which is a Bleating Sheep Production.") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );

		m_kSheepAnimator.pose( 0.35f, "EyesLookRight", "EyelidsExprAlert", "MouthExprSmile", "NeckNMTurnLeftSlight" );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.6f ) );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S30_050S", "I'm the Bleating Sheep, of course. That was a silly question.") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );

		
		// Same branch as at the end of scene20: with both flags true the flow goes to scene40,
		// otherwise playerChoice1 is rebuilt without the scene30 choice.
		if (true == m_bAskedAboutTheater && true == m_bAskedAboutSheep)
		{
			StartCoroutine( scene40() );
			
		}
		else	
			StartCoroutine( playerChoice1() );
	}
	
	
	
	protected override IEnumerator scene40() //Actual Intro
	{
		// Reached either from the always-offered choice in playerChoice1 or automatically after
		// both questions, so it must not depend on which earlier scenes ran.
		yield return null;

		CameraManager.getInstance().activateAndReturnCameraAtPath( "/Introduction/Camera1" );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMNormal" );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.35f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_010S", "All right, let's move along." ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesLookDown", "EyelidsExprNormal", "MouthNormal", "NeckNMLookDownSlight" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_020S", "I'll just read you folks this introduction card, here..." ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMLookDown" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_030S", "*ahem*" ) );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesLookLeft", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDown" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_040S", "Tonight's presentation of Bleating Sheep Theater will attempt to ") );
                                                                 
		// This pose follows the previous line with no pause, so the two speech lines run back to
		// back with only the expression change between them.
		m_kSheepAnimator.pose( 0.15f, "EyesNormal", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDown" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_050S", "address a question that has baffled humanity through the ages...") );
		
		m_kSheepAnimator.pose( 0.15f, "EyesLookRight", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDown" );		
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_060S", "a question of divine proportions...") );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprSad", "MouthExprFrown", "NeckNMNormal" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.6f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_070S", "(I'm starting to get a sinking feeling here, folks.)") );			                                                 			
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDown" );		
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
				
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_080S", "Specifically, what happens when-") );
		
		m_kSheepAnimator.pose( 0.15f, "EyesNormal", "EyelidsExprSurprised", "MouthNormal", "NeckNMLookDown" );	
		
		// The eye darts bypass pose and drive only the eyes slot through AnimationUtils, so
		// eyelids, mouth and neck keep the Surprised pose set just above; three left and right
		// pairs, each followed by a pause of 0.4, end on EyesNormal.
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesLookLeft", 0.25f, false );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesLookRight", 0.25f, false );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesLookLeft", 0.25f, false );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesLookRight", 0.25f, false );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesLookLeft", 0.25f, false );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesLookRight", 0.25f, false );
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.4f ) );
		AnimationUtils.setPose( m_kSheepAnimator.GetComponent<Animation>(), SheepAnimator.m_iEyesThreadSlot, "EyesNormal", 0.25f, false );
		
		// Uses MouthClosed in the mouth position instead of an expression, matching the rest clip
		// passed to every playSpeech call.
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprSurprised", "MouthClosed", "NeckNMNormal" );

		yield return StartCoroutine( Utils.skippableWaitForSeconds( 1 ) );
		
		m_kSheepAnimator.pose( 0.35f, "EyesNormal", "EyelidsExprSurprised", "MouthExprFrown", "NeckNMTurnLeft" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 1 ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_090S", "You guys aren't serious about this, are you?") );						
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
		
		m_kSheepAnimator.pose( 0.25f, "EyesNormal", "EyelidsExprAlert", "MouthExprFrown", "NeckNMTurnLeft" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 1.5f ) );		
		
		m_kSheepAnimator.pose( 0.45f, "EyesLookUp", "EyelidsExprWorried", "MouthNormal", "NeckNMLookUpSlight" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_100S", "They ARE serious about this.") );						
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
			
		m_kSheepAnimator.pose( 0.3f, "EyesLookUp", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDownHalf" );	
			
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_110S", "Okay. Here goes.") );						
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );		
		
		m_kSheepAnimator.pose( 0.25f, "EyesLookLeft", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDown" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_120S", "...a question of divine proportions...") );								                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				                                                         

		m_kSheepAnimator.pose( 0.15f, "EyesLookRight", "EyelidsExprAlert", "MouthNormal", "NeckNMLookDown" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_130S", "Specifically, what happens when God tries to pick up a chick in a bar?") );								                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				                                                         
		
		m_kSheepAnimator.pose( 0.3f, "EyesLookLeft", "EyelidsExprSad", "MouthExprFrown", "NeckNMTurnRightSlight" );

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_140S", "Listen, don't blame me, folks. I don't write 'em; I just introduce 'em.") );								                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				                                                         
		
		m_kSheepAnimator.pose( 0.3f, "EyesNormal", "EyelidsExprWorried", "MouthNormal", "NeckNMNormal" );		

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S40_150S", "Still, the more, uh, theologically sensitive of you in the audience may want to " +
		                                                         				 "sit this one out.") );								                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				                                                             
		
		// Hands off to the second prompt without waiting; scene40 ends here until scene50 or
		// scene60 is started through playSceneById.
		StartCoroutine( playerChoice2() );		                                                       
	}
	
	protected override IEnumerator playerChoice2()
	{
		yield return null;
		
		// Unlike playerChoice1 there is no caption and no flag check, so both choices are always
		// offered.
		DialogTreeChoiceDisplay.getInstance().addChoice( "ISG_PC002_PC010", "We'll be fine. Let's go, already!", "scene50" );
		DialogTreeChoiceDisplay.getInstance().addChoice( "ISG_PC002_PC020", "Blasphemers! I'm outta here!", "scene60" );
	}
	
	protected override IEnumerator scene50() // "We'll be fine. Let's go, already!"
	{
		yield return null;
		
		CameraManager.getInstance().activateAndReturnCameraAtPath( "/Introduction/Camera1" );
		
		m_kSheepAnimator.pose( 0.25f, "EyesLookRight", "EyelidsExprNormal", "MouthNormal", "NeckNMTurnLeftSlight" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S50_010S", "Well, if you're sure.") );										                                                                             
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		m_kSheepAnimator.pose( 0.5f, "EyesNormal", "EyelidsExprAlert", "MouthNormal", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S50_020S", "And now, ladies and gentlemen,") ); 
		                                                         
		// This pose follows the previous line with no pause, so the two lines run with only a
		// pause of 0.1 between them.
		m_kSheepAnimator.pose( 0.4f, "EyesLookLeft", "EyelidsExprNormal", "MouthNormal", "NeckNMTurnRightSlight" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.1f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S50_023S", "Bleating Sheep Theater,") ); 		                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.075f ) );		
		
		m_kSheepAnimator.pose( 0.5f, "EyesLookUp", "EyelidsExprWorried", "MouthNormal", "NeckNMLookDownSlight" );		
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S50_026S", "uh, proudly presents...") );					                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				

		m_kSheepAnimator.pose( 0.5f, "EyesLookUp", "EyelidsExprWorried", "MouthNormal", "NeckNMNormal" );		

		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S50_030S", "``Drinking With God!``") );		                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				                                                         

		// End of scene 50
		yield return StartCoroutine( fadeOut( 2.0f ) );

		// Scene group switch happens only after the awaited 2.0 fade has finished. The SeenIntro
		// preference that follows is written only on this path; scene60 never writes it.
		SceneGroupManager.getInstance().setCurrentSceneGroup( SceneGroupManager.getInstance()._featureSceneGroup );

		//The player has seen the intro
		PlayerPrefs.SetInt("SeenIntro",1);
	}
	
	
	protected override IEnumerator scene60() // Blasphemers!
	{
		yield return null;
		
		CameraManager.getInstance().activateAndReturnCameraAtPath( "/Introduction/Camera1" );		
		
		m_kSheepAnimator.pose( 0.25f, "EyesLookRight", "EyelidsExprNormal", "MouthNormal", "NeckNMTurnLeftSlight" );
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.3f ) );		
				
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S60_010S", "Certainly that's your perogative. And I don't really blame you.") );						
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				

		m_kSheepAnimator.pose( 0.2f, "EyesNormal", "EyelidsExprSad", "MouthNormal", "NeckNMNormal" );		
				
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S60_020S", "Though there are, of course, no ticket refunds.") );						
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );				

		m_kSheepAnimator.pose( 0.2f, "EyesNormal", "EyelidsExprAlert", "MouthNormal", "NeckNMNormal" );
		
		yield return StartCoroutine( m_kSheepAnimator.playSpeech( "MouthYammer1", "MouthClosed",
		                                                         "ISG_S60_030S", "Okay, back to the Main Menu with you!") );						                                                         
		
		yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.2f ) );						
		
		// Fades out over 2.0 and waits for it to finish before leaving for the main menu group;
		// this exit writes no SeenIntro preference, so the key keeps whatever value it already
		// had.
		yield return StartCoroutine( fadeOut( 2.0f ) );		

		SceneGroupManager.getInstance().setCurrentSceneGroup( SceneGroupManager.getInstance()._mainMenuSceneGroup );
	}
}
