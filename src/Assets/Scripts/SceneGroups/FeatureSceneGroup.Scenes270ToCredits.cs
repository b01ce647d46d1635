/*
 * Plays the closing dialogue of the feature presentation as Unity coroutines. scene270 stages the
 * proposition and hands off to playerChoice70, which offers four replies, each naming scene280,
 * scene290, scene300 or scene310 as its follow-up. Every one of those four branches resets camera
 * and character placement, plays its lines in turn, starts the end-credits music, fades out and
 * then starts sceneCredits, which shows the credits and returns to the main menu scene group.
 * Inside a scene each awaited speech or wait holds back the next step, while coroutines started
 * without yield (music, camera moves, character moves) run alongside the dialogue. The last three
 * methods are short helper sequences of poses, waits and moves.
 */
using UnityEngine;
using System.Collections;

public partial class FeatureSceneGroup : SceneGroup {
    /// <summary>
    /// Opens the final conversation: both characters are placed with setPosition before any line
    /// plays, so the framings and poses that follow start from fixed marks.
    /// </summary>
    protected override IEnumerator scene270() {
        // Yielding null first defers the rest of the body to the frame after the coroutine is
        // started; every scene method in this file begins the same way.
        yield return null;

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");

        setPosition(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
        setPosition(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight");

        // Every pose call in this file passes a leading value followed by five named entries in
        // the same order: eyes, brows, mouth, neck, body.
        m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesThirdClosed", "MouthExprSmile", "NeckTiltLeftSlight", "BodySitNormal");
        // Awaiting playSpeech makes the following pause begin only after the line has finished;
        // Malka's lines use the MouthYammer1 and MouthClosed pair with a line identifier and the
        // spoken text.
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0270_010M", "So are you going to buy me a drink, or what?"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
        // God's lines use the Yammer and Normal pair in place of Malka's mouth names, with the
        // same identifier and text arguments.
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0270_020G", "I thought you'd never ask."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));

        // Changes only the neck entry of the previous pose, from NeckTiltLeftSlight to NeckNormal,
        // just before God's next line.
        m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesThirdClosed", "MouthExprSmile", "NeckNormal", "BodySitNormal");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0270_030G", "But listen."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
        // Started without yield, so malkaShockedReaction runs at the same time as the next speech
        // instead of delaying it.
        StartCoroutine(malkaShockedReaction());
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0270_040G", "Why don't we skip the preliminaries?"));

        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0270_050G", "I think you're really hot, and I want to take you to bed."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0270_060G", "What do you say we head back to your place?"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
        // Sets the listening pose that stays in place while the reply choices are shown, since
        // playerChoice70 changes no pose.
        m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
        // Not awaited: scene270 ends here and the choice coroutine carries on by itself.
        StartCoroutine(playerChoice70());
    }

    /// <summary>
    /// Registers the four replies with the shared DialogTreeChoiceDisplay; each call pairs a line
    /// identifier and the reply text with the name of the scene that follows, matching the scene
    /// methods below.
    /// </summary>
    protected override IEnumerator playerChoice70() {
        yield return null;
        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0070_PC010", "Sure, why not?", "scene280");
        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0070_PC020", "You bet!", "scene290");
        // Replies are not added in scene-number order: the third leads to scene310 and the fourth
        // to scene300, so reordering these calls must keep each text with its own target.
        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0070_PC030", "Why don't we take it slow?", "scene310");
        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0070_PC040", "That wasn't a come-on, you moron.", "scene300");
    }

    /// <summary>
    /// Shortest accepting branch: Malka agrees, the credits music starts, and the scene fades
    /// straight into the credits.
    /// </summary>
    protected override IEnumerator scene280() {
        yield return null;

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");

        // The same placements as scene270 are applied again because this branch is entered from
        // the choice menu, not run straight on from the previous scene.
        setPosition(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
        setPosition(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight");

        m_kMalkaAnimator.pose(0.5f, "EyesLookUp", "BrowsEyesOpenWide", "MouthExprSmile", "NeckTiltRightSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0280_010M", "Sure, why not?"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        // The poses set here and before the next speech bracket the two halves of one sentence,
        // shifting gaze and brows between them.
        m_kMalkaAnimator.pose(0.25f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthExprSmile", "NeckTiltRightSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0280_020M", "This day's been bad enough that"));
        m_kMalkaAnimator.pose(0.25f, "EyesLookRightSlight", "BrowsEyesOpenWide", "MouthExprSmile", "NeckTiltRightSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0280_030M", "I don't see how having sex with God is going to make it any worse."));

        // The music coroutine is not awaited, so the 0.4 s pause and the final line play over its
        // start, and it keeps going into the credits until sceneCredits stops it.
        StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8f, true));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        m_kMalkaAnimator.pose(0.25f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthExprSmile", "NeckTiltLeft", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0280_040M", "Let's go."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        // Awaiting fadeOut makes the credits begin only after the fade has finished; sceneCredits
        // is then started without yield and this branch ends.
        yield return StartCoroutine(fadeOut(1.5f));
        StartCoroutine(sceneCredits());
    }

    /// <summary>
    /// Enthusiastic acceptance branch; it runs the longest, with a slow camera move starting
    /// partway through the exchange.
    /// </summary>
    protected override IEnumerator scene290() {
        yield return null;

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");

        setPosition(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
        setPosition(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight");

        m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthExprSmile", "NeckLookUpSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0290_010M", "You bet!"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));

        m_kMalkaAnimator.pose(0.25f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthExprSmile", "NeckTiltLeftSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0290_020M", "And I think I'm going to show you an even better time than you expect."));
        // The pose changes right after the line with no pause in between, altering only the brows
        // entry.
        m_kMalkaAnimator.pose(0.25f, "EyesLookRight", "BrowsNormal", "MouthExprSmile", "NeckTiltLeftSlight", "BodySitNormal");

        // Music starts without yield, so the 0.35 s pause and God's following lines run over it.
        StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8f, true));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.35f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_030G", "That's okay;"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.25f));
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_040G", "I'm not expecting all that much."));

        m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_050G", "Besides, I know exactly how it's going to go."));

        m_kMalkaAnimator.pose(0.3f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckTiltRightSlight", "BodySitNormal");
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        // BrowsQuirkRight appears only here, for Malka's question to God.
        m_kMalkaAnimator.pose(0.4f, "EyesLookRightSlight", "BrowsQuirkRight", "MouthNormal", "NeckNormal", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0290_060M", "How's that?"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_070G", "I'm omnipotent and I exist outside of time."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        m_kMalkaAnimator.pose(0.4f, "EyesLookLeftSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0290_080M", "Oh. Right."));

        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        // Only MobileCamera is activated; Camera3 and Camera3AfterCeilingPan are fetched with
        // getCameraAtPath purely as start and end references for moveFromToByReference, with 13.0
        // as its last argument. Because it is not awaited, the rest of the dialogue plays while
        // the mobile camera moves.
        StartCoroutine(moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3AfterCeilingPan").gameObject, 13.0f));

        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_090G", "Actually, come think to think of it, I exist outside of space, too."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        m_kMalkaAnimator.pose(0.4f, "EyesLookUpSlight", "BrowsEyesThirdClosed", "MouthNormal", "NeckNormal", "BodySitNormal");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_100G", "That could pose a problem for this venture."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthExprSmile", "NeckLookDownSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0290_110M", "Wow, I can't believe I'm going to have sex with God."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));

        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0290_120G", "How exactly are we going to work this? Maybe this wasn't well thought out."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.2f));

        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0290_130M", "I never liked that stupid cat anyway."));
        // The fade here is given 2.0, against 1.5 in scene280, and is awaited before the credits
        // start.
        yield return StartCoroutine(fadeOut(2.0f));

        StartCoroutine(sceneCredits());
    }

    /// <summary>
    /// Refusal branch: the same opening placements, then an argument that ends with the same
    /// mobile-camera move as scene290 and the shared credits.
    /// </summary>
    protected override IEnumerator scene300() {
        yield return null;

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");

        setPosition(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
        setPosition(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight");

        m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsMad", "MouthNormal", "NeckTiltRightSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_010M", "That wasn't a come-on, you moron."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        // Cuts to God's close-up only for the short reply, then returns to Malka's medium framing.
        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_020G", "It wasn't?"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
        m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_030M", "No!"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_040M", "I need a drink to recover from the shock."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_050G", "You're saying that the line, ``Are you going buy me a drink or what?`` wasn't a come-on?"));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_060M", "You just told me that you killed my cat!"));
        // Music starts right after Malka's line and overlaps the pause and every remaining line of
        // the branch.
        StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8f, true));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsMad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_070M", "Why on earth would I be coming onto you?"));

        // Started without yield after Malka's question, so the following pauses and four lines
        // play over the camera move.
        StartCoroutine(moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3AfterCeilingPan").gameObject, 13.0f));

        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_080G", "I've found that some Humans enjoy emotional trauma."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_090G", "Clearly you're attracted to me because I have emotional power over you."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_110M", "It still wasn't a come-on."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_120G", "Then how come you couldn't buy your OWN drink?"));

        yield return StartCoroutine(fadeOut(2.0f));
        StartCoroutine(sceneCredits());
    }

    /// <summary>
    /// Declining branch: unlike the others it moves both characters back to their start marks and
    /// pans toward Camera1 instead of Camera3AfterCeilingPan.
    /// </summary>
    protected override IEnumerator scene310() {
        yield return null;

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");

        setPosition(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
        setPosition(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight");

        m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_010M", "Uhh..."));
        m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsNormal", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
        // At 0.05 s this is the shortest pause in the file, so the pose set just before it lands
        // almost in the same beat as the next line.
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.05f));

        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_020M", "Why don't we take it slow, for now? You did just kill my cat, after all."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        m_kMalkaAnimator.pose(0.2f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_030M", "I need some time to adjust."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_040G", "I don't know, Violet."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_050G", "I don't think I'm very interested in taking it slow."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.3f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
        m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckLookDown", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_060M", "I think I'm going to have to pass, then."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        m_kMalkaAnimator.pose(0.4f, "EyesLookUpSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_070M", "Sorry."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_080G", "It's okay."));

        // Malka is moved from MalkaTurnRight45 back to MalkaStart without yield; the scene waits
        // only 0.5 s before setting the forward-leaning sad pose.
        StartCoroutine(moveFromTo(this.m_kMalka, "/FeaturePresentation/MalkaTurnRight45", "/FeaturePresentation/MalkaStart", 1.0f));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.5f));

        m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsSad", "MouthNormal", "NeckTiltLeftSlight", "BodySitLeanForward");
        // Music starts alongside the 1.0 s hold before Malka's next line.
        StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8f, true));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0f));

        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_090M", "It was a nice thought, though."));
        // Camera and God moves start together right after Malka's line and neither is awaited: the
        // mobile camera runs from Camera3 toward Camera1 with 5.0 as its last argument, and God
        // moves from GodNearMalkaRight to GodStart.
        StartCoroutine(moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera1").gameObject, 5.0f));
        StartCoroutine(moveFromTo(this.m_kGod, "/FeaturePresentation/GodNearMalkaRight", "/FeaturePresentation/GodStart", 3.0f));

        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
        yield return StartCoroutine(m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_100G", "It was, wasn't it?"));
        m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsEyesThirdClosed", "MouthNormal", "NeckNormal", "BodySitLeanForward");
        // The 2.25 s hold after God's reply leaves the moves started above running with no
        // dialogue over them.
        yield return StartCoroutine(Utils.skippableWaitForSeconds(2.25f));

        m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");
        yield return StartCoroutine(m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_110M", "Well, that was certainly anticlimactic."));
        yield return StartCoroutine(Utils.skippableWaitForSeconds(1.0f));

        // The longest fade of the four branches, 2.5 against 1.5 and 2.0, before the shared
        // credits.
        yield return StartCoroutine(fadeOut(2.5f));
        StartCoroutine(sceneCredits());
    }

    /// <summary>
    /// Shared ending for all four branches: shows the credits, stops the music each branch started,
    /// and hands control to the main menu scene group.
    /// </summary>
    protected override IEnumerator sceneCredits() {
        yield return null;

		// The credits are marked as a skippable segment; the end mark is reached only once
		// showCredits, awaited here, completes.
		SceneSegmentSkipper.markSkippableSegmentStart();
        yield return StartCoroutine(CreditsDisplay.getInstance().showCredits());
		SceneSegmentSkipper.markSkippableSegmentEnd();

        // stopCurrentMusic is started without yield, so the scene group switch on the next line
        // follows at once, not after the music has stopped.
        StartCoroutine(AudioUtils.stopCurrentMusic());
        // Switching to the manager's _mainMenuSceneGroup is the last step, after the credits and
        // the music stop request.
        SceneGroupManager.getInstance().setCurrentSceneGroup(SceneGroupManager.getInstance()._mainMenuSceneGroup);
    }

    /// <summary>
    /// Two-step sad pose: looks down, then after a 1.85 s wait turns the eyes slightly right and
    /// straightens the neck, keeping the sad brows and forward lean throughout.
    /// </summary>
    internal IEnumerator malkaSadGlance() {
        m_kMalkaAnimator.pose(1.0f, "EyesLookDown", "BrowsSad", "MouthNormal", "NeckLookUpSlight", "BodySitLeanForward");
        yield return StartCoroutine(Utils.skippableWaitForSeconds(1.85f));

        m_kMalkaAnimator.pose(1.25f, "EyesLookRightSlight", "BrowsSad", "MouthNormal", "NeckNormal", "BodySitLeanForward");
    }

    /// <summary>
    /// Marks a skippable segment start, waits 0.75 s, then starts God's move from GodAbove to
    /// GodNearMalkaRight without yield, so this coroutine finishes as soon as the move has begun.
    /// </summary>
    internal IEnumerator godDescendToMalka() {
		SceneSegmentSkipper.markSkippableSegmentStart();
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.75f));

        StartCoroutine(moveFromTo(this.m_kGod, "/FeaturePresentation/GodAbove", "/FeaturePresentation/GodNearMalkaRight", 1.0f));
    }

    /// <summary>
    /// Timed reaction: after a 0.1 s delay it cuts to Malka's medium shot and steps through three
    /// expressions held for 3.2 s, 1.75 s and 1.25 s, for 0.1 + 3.2 + 1.75 + 1.25 = 6.3 s of
    /// scheduled waits in all.
    /// </summary>
    internal IEnumerator malkaMediumReaction() {
        yield return StartCoroutine(Utils.skippableWaitForSeconds(0.1f));

        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
        m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
        yield return StartCoroutine(Utils.skippableWaitForSeconds(3.2f));

        m_kMalkaAnimator.pose(0.15f, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
        yield return StartCoroutine(Utils.skippableWaitForSeconds(1.75f));

        m_kMalkaAnimator.pose(0.35f, "EyesLookRightSlight", "BrowsMad", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
        yield return StartCoroutine(Utils.skippableWaitForSeconds(1.25f));

        // Makes Camera3 the active camera again once the three expressions have played.
        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
    }
}
