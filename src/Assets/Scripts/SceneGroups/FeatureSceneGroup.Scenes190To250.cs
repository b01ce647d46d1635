using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class FeatureSceneGroup : SceneGroup {

	/// <summary>
	/// The first frame yields and does nothing, so all setup starts one frame after the coroutine
	/// is started. The other overrides in this file open the same way.
	/// </summary>
	protected override IEnumerator scene190(){
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		// Leaves Malka at MalkaStart. scene210 then places her at MalkaTurnRight45 without
		// animating the turn.
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		// MALKA NORMAL
		m_kMalkaAnimator.pose(0.5f,"EyesLookRight","BrowsEyesHalfClosed", "MouthNormal", "NeckLookRight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0190_010M","Not really."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		// end
		StartCoroutine(scene210());
	}
	
	/// <summary>
	/// Turns Malka toward God partway through and ends at a player choice rather than a fixed next
	/// scene.
	/// </summary>
	protected override IEnumerator scene200(){
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaStart");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		// MALKA NORMAL
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_010M","Stop this. Now."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		// CAMERA MALKA CLOSEUP
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
		// The 0.4-second turn is not awaited and plays while her next line starts.
		StartCoroutine(moveFromTo(m_kMalka,"/FeaturePresentation/MalkaStart","/FeaturePresentation/MalkaTurnRight45", 0.4f));
		
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_020M","Yes, I'm ``dejected.`` I'm surprised that a jerk like you can tell."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_030M", "But you're still... hovering there harassing me,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.1f));
		m_kMalkaAnimator.pose(0.5f,"EyesLookRightSlight", "BrowsMad", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_040M","even though it's completely clear to anyone who bothers to look"));
	
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_050M","that I want to be left alone."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		// CAMERA GOD CLOSEUP
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0200_060G","You just looked like you could use some company."));	
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		
		// CHOICE
		StartCoroutine(playerChoice55());
	}
	
	/// <summary>
	/// The third argument of each addChoice is the name of the scene method to run, such as
	/// scene205. Renaming a scene means changing these strings to match. Both choices here are
	/// always offered.
	/// </summary>
	protected override IEnumerator playerChoice55(){
		yield return null; 
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0055_PC01", "I don\'t look anything like I could use some company.", "scene205");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0055_PC02", "It's my cat...", "scene185");
	}
	
	/// <summary>
	/// Target of the first choice in playerChoice55.
	/// </summary>
	protected override IEnumerator scene205(){
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
		// Malka starts already turned, matching where scene200's turn leaves her.
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		// MALKA NORMAL
		m_kMalkaAnimator.pose(0.5f,"EyesLookDownSlight","BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_070M","I don't look anything like I could use some company. "));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsMad", "MouthNormal", "NeckTiltRightSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_080M", "If I wanted company, I could GET company."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_090M", "The company of NICE people."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		m_kMalkaAnimator.pose(0.5f,"EyesLookDownSlight","BrowsMad", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_100M", "You'd better buzz off, fella,"));
		m_kMalkaAnimator.pose(0.5f,"EyesLookUpSlight","BrowsMad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_110M", "or by God you're going to have a harassment suit on your hands."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

		// CAMERA GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0200_120G", "``By God.`` Cute."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		// CAMERA MALKA MEDIUM
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		m_kMalkaAnimator.pose(0.5f,"EyesLookUpSlight","BrowsMad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0200_130M", "All right, that's it--"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		StartCoroutine(scene210());
  }
	
	/// <summary>
	/// scene170, scene190 and scene205 all continue here. Positions are reset because those scenes
	/// leave Malka in different places.
	/// </summary>
	protected override IEnumerator scene210(){    // GOD: It's your cat, isn't it?
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		// MALKA NORMAL
		m_kMalkaAnimator.pose(0.5f,"EyesLookDownSlight","BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
		// Her pose changes while the camera is on God. It has settled by the cut to the medium
		// shot.
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0210_010G","It's your cat, isn't it?"));
		
		// MALKA MEDIUM
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0210_020M", "How did you..."));
		
		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		// She turns sad while the camera is back on God.
		m_kMalkaAnimator.pose(0.5f,"EyesLookDownSlight","BrowsSad", "MouthNormal", "NeckLookDown", "BodySitNormal");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0210_030G", "Please. I'm omniscient.")); 
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");

		// CHOICE
		StartCoroutine(playerChoice57());
	}
	
	/// <summary>
	/// Three choices, all always offered.
	/// </summary>
	protected override IEnumerator playerChoice57(){
		yield return null; 
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0057_PC01", "(Mourn in silence.)", "scene215");	
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0057_PC02", "(Talk about her death.)", "scene187A");	
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0057_PC03", "(Think about all this a little more carefully...)", "scene189");
	}
	
	/// <summary>
	/// Target of "(Mourn in silence.)". The 2.5 seconds of silence before God speaks is the whole
	/// of Malka's turn.
	/// </summary>
	protected override IEnumerator scene215(){    // Malka: [silence]
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		yield return StartCoroutine(Utils.skippableWaitForSeconds(2.5f));
		
		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0210_040G", "Besides, didn't you find the means of death a little out of the ordinary?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1f));
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(2f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0210_050G", "Spontaneous nuclear fusion isn't exactly a common occurrence."));
		// This pose starts right after God's line and is held for 2.5 seconds before the sudden
		// widening below.
		m_kMalkaAnimator.pose(0.5f,"EyesLookRightSlight","BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(2.5f));
		
		// A 0.2-second blend with only a 0.1-second wait, so her eyes are still widening when the
		// camera cuts.
		m_kMalkaAnimator.pose(0.2f,"EyesLookRightSlight","BrowsEyesOpenWide", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.1f));
		
		// MEDIUM
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0210_070M", "Oh my God."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		// scene220 ends in playerChoice60.
		StartCoroutine(scene220());
  }
	
	protected override IEnumerator scene220(){
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsEyesOpenVeryWide", "MouthNormal", "NeckNormal", "BodySitNormal");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0220_010G", "Yes? Did you want something?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.6f));

		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0220_020G", "Sorry. Cheap joke."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		
		// MEDIUM
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0220_030M", "YOU killed her."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0220_040G", "What is it you people call that sort of thing?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
	
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0220_050G", "An act of God?"));
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");

		// CHOICE 60
		StartCoroutine(playerChoice60());
	}
	
	/// <summary>
	/// Both scene220 and scene230 return to this menu. "Why?" is offered only while
	/// m_bAskedWhyKilledCat is false, and scene230 sets it. After one visit the menu comes back
	/// with three choices, so the Why loop can run at most once.
	/// </summary>
	protected override IEnumerator playerChoice60(){
		yield return null; 
		if (!m_bAskedWhyKilledCat) DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC01", "Why?", "scene230");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC02", "If you killed her, then you could bring her back.", "scene240");	
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC03", "You're a monster.", "scene250");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC04", "So are you going to buy me a drink, or what?", "scene270");	
	}
	
	protected override IEnumerator scene230(){    // MALKA: Why? Why would you do such a thing? She was the sweetest, most innocent little creature, and you just-- GOD: Don't you know any history, Violet? Torturing mortals is what I spend most of my time DOING.
		yield return null;
		// start
		m_bAskedWhyKilledCat = true;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		
		m_kMalkaAnimator.pose(0.1f,"EyesNormal","BrowsEyesOpenVeryWide", "MouthNormal", "NeckNormal", "BodySitNormal");
		// Not awaited. The eye rolling runs alongside the first line and switches to the closeup
		// after 0.125 seconds. It lasts about 1.155 seconds plus a 0.2s blend. If the line and
		// pause end sooner, its later pose calls still arrive after the sad pose below.
		StartCoroutine(playMalkaEyeRolling());
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0230_010M", "Why? Why would you do such a thing?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

		m_kMalkaAnimator.pose(0.5f,"EyesLookDownSlight","BrowsSad", "MouthNormal", "NeckLookDown", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0230_020M", "She was the sweetest, most innocent little creature, and you just-"));
		
		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0230_030G", "Don't you know any history, Violet?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0230_040G", "Torturing mortals is what I spend most of my time DOING."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");

		// CHOICE 60
		StartCoroutine(playerChoice60());
  }
	
	/// <summary>
	/// Ends at playerChoice65, as scene250 does.
	/// </summary>
	protected override IEnumerator scene240(){    // MALKA: If you killed her, you could bring her back, couldn’t you? GOD: Strictly speaking, I could bring her back even if I HADN’t killed her. I’m omnipotent, remember? MALKA Would you? GOD: No. MALKA: Why not?      GOD:	Because it would make you happy. I don’t like it when you people are happy. It makes Me feel insecure.
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f,"EyesLookLeftSlight","BrowsMad", "MouthNormal", "NeckTiltRightSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0240_010M", "If you killed her... you could bring her back,"));
		m_kMalkaAnimator.pose(0.5f,"EyesLookUpSlight","BrowsSad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0240_020M", "couldn't you?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0240_030G", "Strictly speaking, I could bring her back even if I HADN'T killed her."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0240_040G", "I'm omnipotent, remember?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		
		// CAMERA MALKA CLOSEUP
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsSad", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0240_050M", "Would you?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		// The 0.75-second blend plays under God's "No." on the wide camera.
		m_kMalkaAnimator.pose(0.75f,"EyesLookDownSlight","BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");

		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0240_060G", "No."));

		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		m_kMalkaAnimator.pose(0.5f,"EyesLookUpSlight","BrowsEyesOpenWide", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0240_070M", "Why not?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0240_080G", "Because it would make you happy."));
		
		m_kMalkaAnimator.pose(0.5f,"EyesLookUpSlight","BrowsEyesOpenWide", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0240_090G", "I don't like it when you people are happy. It makes Me feel insecure."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");

		// CHOICE 65
		StartCoroutine(playerChoice65());
  }

	/// <summary>
	/// Reached from the "You're a monster." choice; ends at playerChoice65.
	/// </summary>
	protected override IEnumerator scene250(){    // MALKA: You’re a monster. GOD You’re certainly entitled to think of Me that way if it will make you feel any better. MALKA: You don’t deny it, then? GOD: Why should I? It’s not like you’re in a position to judge me. Don’t forget that I’m the one who gets to define morality.
		yield return null;
		// start
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		setPosition(m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
		setPosition(m_kGod, "/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.5f,"EyesLookUpSlight","BrowsMad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0250_010M", "You're a monster."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0250_020G", "You're certainly entitled to think of Me that way"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.15f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0250_030G", "if it will make you feel any better."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		// CAMERA MALKA MEDIUM
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsNormal", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0250_040M", "You don't deny it, then?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		// GOD
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0250_050G", "Why should I?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0250_060G", "It's not like you're in a position to judge me."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0250_070G", "Don't forget that I'm the one who gets to define morality."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		
		// CAMERA NORMAL
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");

		// CHOICE 65
		StartCoroutine(playerChoice65());
  }
	
	/// <summary>
	/// Both choices leave the playerChoice60 loop. scene260 ends the presentation with the credits,
	/// and "scene270" is also the fourth choice in playerChoice60.
	/// </summary>
	protected override IEnumerator playerChoice65(){
		yield return null; 
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0065_PC010", "So the only reason you're here is to torture me?", "scene260");	
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0065_PC020", "So are you going to buy me a drink, or what?", "scene270");	
	}
}
