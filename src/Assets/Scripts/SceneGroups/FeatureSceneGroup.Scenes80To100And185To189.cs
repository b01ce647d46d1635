/*
 * Plays a run of scripted cutscene beats between Malka and God as Unity coroutines that stage the
 * shot, speak voiced lines and then hand off to the next beat. Each scene picks a camera, places
 * both characters at named scene markers, poses Malka and alternates speech with short waits, each
 * awaited so lines play one after another. Scenes hand off with an unawaited StartCoroutine call,
 * and the finishing scene ends as the next one begins. The playerChoice methods offer menu options
 * whose strings name scene methods such as scene130 or scene189, so the branches rejoin at
 * scene120, scene189 and scene220.
 */
using UnityEngine;
using System.Collections;

public partial class FeatureSceneGroup : SceneGroup
{
	 /// <summary>
	 /// Opening beat of this run; it ends by starting scene90. Staging is reset at the start rather
	 /// than inherited, since both characters are placed explicitly. The two back-to-back pose
	 /// calls with leading values 0.00 and 0.75 are issued with no wait between them.
	 /// </summary>
	 protected override IEnumerator scene80 ()
	{
		// Waiting one frame first means that none of the setup below runs inside the caller's
		// StartCoroutine call; the body begins on the next frame.
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka,"/FeaturePresentation/MalkaStart");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.00f,"EyesLookRight","BrowsEyesHalfClosed","MouthNormal","NeckLookDown","BodySitLeanForward");
		m_kMalkaAnimator.pose(0.75f,"EyesLookUpSlight","BrowsMad","MouthNormal","NeckLookUp","BodySitNormal");
		// Awaiting playSpeech holds the scene until the line has finished, so the pose that
		// follows only applies after she stops speaking.
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0080_010M","Why am I always the lucky one?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		m_kMalkaAnimator.pose(0.75f,"EyesNormal","BrowsMad","MouthNormal","NeckLookRight","BodySitNormal");
		// Not awaited: scene80 finishes right after this call while scene90 runs on its own.
		StartCoroutine(this.scene90());
	}
	 /// <summary>
	 /// Longest beat here. It cuts between the God close-up, a Malka medium shot and the wide
	 /// Camera3 while Malka turns toward God and back. It ends by handing off to scene120, the same
	 /// beat scene100 leads into.
	 /// </summary>
	 protected override IEnumerator scene90 ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		// Positions are set again even when scene80 has just placed them, so the scene stages
		// correctly whichever route reaches it.
		setPosition(m_kMalka,"/FeaturePresentation/MalkaStart");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.75f,"EyesNormal","BrowsMad","MouthNormal","NeckLookRight","BodySitNormal");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_010G","Okay, listen."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_020G","Like I just said, I CREATED THE UNIVERSE."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_030G","My word is as deed."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_040G","And my thought is as word."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_050G","Therefore, my THOUGHT is as deed."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		// The turn is started without awaiting, so Malka rotates toward MalkaTurnRight45 while the
		// camera cut and her next line are already under way.
		StartCoroutine(moveFromTo(m_kMalka,"/FeaturePresentation/MalkaStart","/FeaturePresentation/MalkaTurnRight45",0.75f));
		m_kMalkaAnimator.pose(0.75f,"EyesNormal","BrowsEyesThirdClosed","MouthNormal","NeckNormal","BodySitNormal");
		// This line and the next are awaited back to back with no wait between them, so the two
		// clips play as one continuous sentence.
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0090_060M","Okay, at least your grasp of hypothetical syllogism "));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0090_070M","is stronger than the last guy's."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		m_kMalkaAnimator.pose(0.25f,"EyesLookDownSlight","BrowsEyesThirdClosed","MouthExprSmile","NeckTiltRightSlight","BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0090_080M","I have to admit that propositional logic turns me on a little."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		m_kMalkaAnimator.pose(0.25f,"EyesNormal","BrowsEyesThirdClosed","MouthNormal","NeckNormal","BodySitNormal");
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_090G","My GRASP of hypothetical syllogism?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_100G","Violet, perhaps you're not paying attention."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		m_kMalkaAnimator.pose(0.50f,"EyesLookUp","BrowsEyesThirdClosed","MouthNormal","NeckTiltLeftSlight","BodySitNormal");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_110G","I'm OMNISCIENT. I INVENTED hypothetical syllogism."));
		// Started without waiting, so the reaction runs alongside God's next line instead of
		// delaying it.
		StartCoroutine(this.malkaMediumReaction());
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_120G","I'm also really, really good in bed."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0090_130G","Just what exactly does it take to impress you?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// Turns Malka back to MalkaStart, undoing the turn at the earlier moveFromTo. The 0.5 s
		// wait after it lets most of the 0.75 move finish before she re-poses and sighs.
		StartCoroutine(moveFromTo(m_kMalka,"/FeaturePresentation/MalkaTurnRight45","/FeaturePresentation/MalkaStart",0.75f));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		m_kMalkaAnimator.pose(0.50f,"EyesLookRightSlight","BrowsEyesHalfClosed","MouthNormal","NeckLookDown","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0090_140M","*sigh*"));
		// Hands off to scene120 without awaiting.
		StartCoroutine(scene120());
	}
	 /// <summary>
	 /// Alternate beat that ends at scene120, the same place scene90 reaches. It uses the same
	 /// opening staging as scene80, so it does not depend on where the characters were left.
	 /// </summary>
	 protected override IEnumerator scene100 ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka,"/FeaturePresentation/MalkaStart");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.25f,"EyesNormal","BrowsEyesHalfClosed","MouthNormal","NeckLookDownSlight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0100_010M","Any particular god?"));
		// The pose change between her two questions has no wait in front of it. It is applied as
		// soon as the first line ends.
		m_kMalkaAnimator.pose(0.5f,"EyesLookRight","BrowsEyesHalfClosed","MouthNormal","NeckLookRight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0100_020M","Or just god in general?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0100_030G","``Particular god?`` ``God in general?`` What are you talking about?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0100_040G","There's only one God, and that's me."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		m_kMalkaAnimator.pose(0.5f,"EyesNormal","BrowsEyesHalfClosed","MouthNormal","NeckTiltLeftSlight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0100_050M","Ah. So the Judeo-Christian God, then."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0100_060G","No adjectives are necessary."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0100_070G","It's just God. Plain and simple."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// Switches to the low medium shot just for Malka's sarcastic reply.
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaLowMedium");
		m_kMalkaAnimator.pose(0.5f,"EyesLookRight","BrowsEyesThirdClosed","MouthExprSmile","NeckLookRight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0100_080M","Well, I'm glad we've got that cleared up."));
		// The pose goes to BrowsMad before the pause and not after it, so the expression change
		// lands in the gap before her next line.
		m_kMalkaAnimator.pose(0.50f,"EyesNormal","BrowsMad","MouthNormal","NeckNormal","BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0100_090M","Are you going to go away, now?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// Hands off to scene120 without awaiting.
		StartCoroutine(scene120());
	}
	 /// <summary>
	 /// Offers three options. Each addChoice call passes a voice key, the menu text and the name of
	 /// the scene that option leads to. The method sets no camera or pose and starts no follow-up
	 /// coroutine itself.
	 /// </summary>
	 override protected IEnumerator playerChoice40 ()
	{
		yield return null;
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0040_PC01","Is there any way that I could stop you?","scene130");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0040_PC02","Sure, go ahead.","scene140");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0040_PC03","No. Go away.","scene150");
	}
	 /// <summary>
	 /// Same pattern as playerChoice40 with four options, each pointing at a separate scene from
	 /// scene170 through scene200.
	 /// </summary>
	 override protected IEnumerator playerChoice50 ()
	{
		yield return null;
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0050_PC01","You have some nerve!","scene170");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0050_PC02","I guess.","scene180");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0050_PC03","Not really.","scene190");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0050_PC04","Stop this. Now.","scene200");
	}
	 /// <summary>
	 /// Malka explains why she is upset, and the beat ends in a player choice instead of another
	 /// scene. The 1.0 s and 0.25 s waits before her line give a silent beat while her neck shifts
	 /// from looking down to a tilt.
	 /// </summary>
	 protected override IEnumerator scene185 ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
		setPosition(m_kMalka,"/FeaturePresentation/MalkaStart");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.50f,"EyesLookDownSlight","BrowsSad","MouthNormal","NeckLookDown","BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.00f));
		m_kMalkaAnimator.pose(0.50f,"EyesLookDownSlight","BrowsSad","MouthNormal","NeckTiltRightSlight","BodySitLeanForward");
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.25f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_040M","Well, it's my cat, you see. She died today."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_050G","I'm very sorry to hear that."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// The camera cut below comes right after this awaited question, with no wait, so the wide
		// shot is showing when the menu appears.
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_060G","What happened to her?"));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		// Leads into playerChoice52, whose options point to scene187 or scene189. The second
		// option skips the cat explanation entirely.
		StartCoroutine(playerChoice52());
	}
	 /// <summary>
	 /// Two-way branch: one option continues the explanation through scene187, the other jumps
	 /// ahead to scene189.
	 /// </summary>
	 override protected IEnumerator playerChoice52 ()
	{
		yield return null;
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0052_PC01","I'm not really sure...","scene187");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0052_PC02","(Think about it a little.)","scene189");
	}
	 protected override IEnumerator scene187 ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
		setPosition(m_kMalka,"/FeaturePresentation/MalkaStart");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.50f,"EyesLookLeft","BrowsQuirkRight","MouthNormal","NeckLookUpSlight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_070M","I'm not really sure..."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// Not awaited; scene187A takes over the staging from here.
		StartCoroutine(scene187A());
	}
	 /// <summary>
	 /// Unlike the other scenes, Malka is not snapped into place here. moveTo glides her to
	 /// MalkaStart over 0.5 from wherever she currently stands, while God is set directly. From
	 /// scene187 she is already at MalkaStart, so the move has nowhere to go.
	 /// </summary>
	 protected override IEnumerator scene187A ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMediumB");
		StartCoroutine(moveTo(m_kMalka,"/FeaturePresentation/MalkaStart",0.5f));
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.50f,"EyesLookLeftSlight","BrowsSad","MouthNormal","NeckTiltRightSlight","BodySitLeanForward");
		// The three clips here are split at commas and joined by 0.2 s waits so they read as one
		// sentence. The pose change before the third clip shifts the head tilt mid-sentence.
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_080M","The doctors said something about spontaneous nuclear fusion, I think,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_090M","but she was already beyond hope at that point,"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));
		m_kMalkaAnimator.pose(0.50f,"EyesLookLeftSlight","BrowsSad","MouthNormal","NeckTiltLeftSlight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_110M","and who can pay attention to doctors at a time like that, you know?"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// The larger leading value of 1.25 on this pose and 1.50 on the later one differ from the
		// 0.50 used elsewhere in this scene.
		m_kMalkaAnimator.pose(1.25f,"EyesLookLeftSlight","BrowsEyesHalfClosed","MouthNormal","NeckLookDown","BodySitLeanForward");
		// The sigh uses MouthOpenWide where the other lines use MouthYammer1.
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthOpenWide","MouthClosed","FSG_S0180_120M","*sigh*"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		// Malka is posed to look right toward God just before his line starts, so she turns during
		// his speech.
		m_kMalkaAnimator.pose(1.50f,"EyesLookRight","BrowsNormal","MouthNormal","NeckNormal","BodySitLeanForward");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_130G","Yes, I know just the feeling."));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		// Offers playerChoice53. Both of its options move the story on, either to scene188 or
		// straight to scene189.
		StartCoroutine(playerChoice53());
	}
	 /// <summary>
	 /// Second two-way branch. Its second option targets scene189, the same scene playerChoice52
	 /// offers, so the skip path and the full path meet there.
	 /// </summary>
	 override protected IEnumerator playerChoice53 ()
	{
		yield return null;
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0053_PC01","You do?","scene188");
		DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0053_PC02","(Think about all this a little more...)","scene189");
	}
	 /// <summary>
	 /// Played when the player asks "You do?". It turns Malka toward God while he speaks and always
	 /// ends by starting scene189, the point the other branches also reach.
	 /// </summary>
	 protected override IEnumerator scene188 ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
		setPosition(m_kMalka,"/FeaturePresentation/MalkaStart");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		m_kMalkaAnimator.pose(0.50f,"EyesLookRight","BrowsNormal","MouthNormal","NeckLookRight","BodySitLeanForward");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_140M","You do?"));
		// The 1.5 s pause is the longest in this scene, placed before God's reversal.
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_150G","Actually, not really, no."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_160G","As God, I've never suffered any loss."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		// The 0.4 turn runs unawaited alongside God's next line. Malka is left at
		// MalkaTurnRight45, where scene189 later moves her.
		StartCoroutine(moveFromTo(m_kMalka,"/FeaturePresentation/MalkaStart","/FeaturePresentation/MalkaTurnRight45",0.4f));
		m_kMalkaAnimator.pose(0.50f,"EyesNormal","BrowsMad","MouthNormal","NeckNormal","BodySitNormal");
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_170G","So I have no idea what it feels like."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		m_kMalkaAnimator.pose(0.50f,"EyesLookRightSlight","BrowsMad","MouthNormal","NeckLookLeftSlight","BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_180M","How can you have no idea about something? I thought you're supposed to be omniscient."));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
		yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer","Normal","FSG_S0180_190G","Let's not get into that, okay?"));
		// Passes on to scene189 without awaiting.
		StartCoroutine(scene189());
	}
	 /// <summary>
	 /// Meeting point for the playerChoice52 and playerChoice53 branches and the end of scene188.
	 /// Malka's position is not set, so she starts wherever the branch left her. The moveTo glides
	 /// her to MalkaTurnRight45 in 0.25, which matters little if scene188 already left her there.
	 /// </summary>
	 protected override IEnumerator scene189 ()
	{
		yield return null;
		CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
		setPosition(m_kGod,"/FeaturePresentation/GodNearMalkaRight");
		// The 1.5 s wait holds the medium shot before her reaction.
		yield return StartCoroutine(Utils.skippableWaitForSeconds(1.5f));
		StartCoroutine(moveTo(m_kMalka,"/FeaturePresentation/MalkaTurnRight45",0.25f));
		m_kMalkaAnimator.pose(0.25f,"EyesNormal","BrowsEyesOpenVeryWide","MouthNormal","NeckLookUpSlight","BodySitNormal");
		yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1","MouthClosed","FSG_S0180_200M","Oh my God!"));
		yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
		// Hands off to scene220 without awaiting.
		StartCoroutine(scene220());
	}
}
