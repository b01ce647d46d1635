/*
 * Plays the closing cutscenes of the feature presentation as hand-built enumerator state machines:
 * two alternative final dialogue scenes, the credits sequence, and a short pose routine for Malka.
 * Each outer generator only stores the owning FeatureSceneGroup and gives it to a new
 * GeneratorEnumerator, whose MoveNext runs one step per call by switching on _state. A step
 * records the next state and yields a Coroutine started on the owner, so Unity resumes the
 * sequence only after that speech, pause or fade ends. Coroutines started without being yielded
 * run alongside. Both dialogue scenes end by fading out and starting the credits, which then hand
 * control to the main menu scene group.
 */
using UnityEngine;
using System.Collections;

public partial class FeatureSceneGroup : SceneGroup
{
    /// <summary>
    /// Enumerable wrapper for the scene 300 dialogue. Each GetEnumerator call builds a separate
    /// enumerator that starts from the first step, so one instance can be replayed without sharing
    /// progress.
    /// </summary>
    [System.Serializable]
    internal sealed class Scene300Generator : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        /// <summary>
        /// Scene group that supplies the characters, animators and helpers, and that hosts every
        /// coroutine this sequence starts. It is passed unchanged to each enumerator.
        /// </summary>
        internal FeatureSceneGroup owner;
        public Scene300Generator(FeatureSceneGroup self_)
        {
            this.owner = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(this.owner);
        }
        [System.Serializable]
        internal sealed class GeneratorEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal FeatureSceneGroup owner;
            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                this.owner = self_;
            }
            /// <summary>
            /// Each call runs one case and returns. A state with no case, as at the start, falls to
            /// default, which only stores state 2 and yields null, so the first real step runs a
            /// frame later. After that, the cases alternate: a speech step (often with a camera or
            /// pose change) hands over to a pause step, which hands over to the next speech.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    // Finished state. Once it is stored, any further MoveNext call ends the
                    // enumeration at once, even if the coroutine is resumed again.
                    case 1:
                        return false;
                    case 2:
                        // The camera and both characters are placed before the first line, so the
                        // framing does not depend on where an earlier scene left them.
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        this.owner.setPosition(this.owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        this.owner.setPosition(this.owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        this.owner.m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsMad", "MouthNormal", "NeckTiltRightSlight", "BodySitNormal");
                        // Because the speech coroutine is yielded, Unity calls MoveNext again only
                        // when that line has finished. State 3 is stored first, so the next call
                        // runs the pause that follows.
                        return this.Yield(3, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_010M", "That wasn't a come-on, you moron.")));
                    case 3:
                        // Plain pause step of 0.3 between lines. Cases 5, 7, 9, 17 and 19 have the
                        // same form, and cases 11 and 21 use 0.4 instead.
                        return this.Yield(4, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 4:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return this.Yield(5, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_020G", "It wasn't?")));
                    case 5:
                        return this.Yield(6, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 6:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
                        return this.Yield(7, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_030M", "No!")));
                    case 7:
                        return this.Yield(8, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 8:
                        this.owner.m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckNormal", "BodySitNormal");
                        return this.Yield(9, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_040M", "I need a drink to recover from the shock.")));
                    case 9:
                        return this.Yield(10, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 10:
                        // Switches to the wider Camera3 for the longer line that follows.
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        return this.Yield(11, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_050G", "You're saying that the line, ``Are you going buy me a drink or what?`` wasn't a come-on?")));
                    case 11:
                        return this.Yield(12, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 12:
                        this.owner.m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
                        return this.Yield(13, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_060M", "You just told me that you killed my cat!")));
                    case 13:
                        // The music coroutine is started but not yielded, so the 0.3 pause below
                        // begins right away and the music keeps playing under the rest of the
                        // scene.
                        this.owner.StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8f, true));
                        return this.Yield(14, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 14:
                        this.owner.m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsMad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return this.Yield(15, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_070M", "Why on earth would I be coming onto you?")));
                    case 15:
                        // MobileCamera is activated and moved from Camera3 to
                        // Camera3AfterCeilingPan, with 13f as the last argument. Only the 0.3
                        // pause is yielded, so the camera move runs under the next dialogue lines
                        // and pauses rather than delaying them.
                        this.owner.StartCoroutine_Auto(this.owner.moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3AfterCeilingPan").gameObject, 13f));
                        return this.Yield(16, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 16:
                        return this.Yield(17, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_080G", "I've found that some Humans enjoy emotional trauma.")));
                    case 17:
                        return this.Yield(18, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 18:
                        return this.Yield(19, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_090G", "Clearly you're attracted to me because I have emotional power over you.")));
                    case 19:
                        return this.Yield(20, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 20:
                        return this.Yield(21, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0300_110M", "It still wasn't a come-on.")));
                    case 21:
                        return this.Yield(22, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 22:
                        return this.Yield(23, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0300_120G", "Then how come you couldn't buy your OWN drink?")));
                    case 23:
                        // The fade is yielded, so the credits start only after fadeOut(2f) has
                        // completed.
                        return this.Yield(24, this.owner.StartCoroutine_Auto(this.owner.fadeOut(2f)));
                    case 24:
                        // The credits are started on the owner without waiting for them. State 1
                        // is then stored, and the value YieldDefault returns is discarded, because
                        // returning false here ends this enumerator while the credits go on by
                        // themselves.
                        this.owner.StartCoroutine_Auto(this.owner.sceneCredits());
                        this.YieldDefault(1);
                        return false;
                    default:
                        // Entry step: stores state 2 and yields null, so the opening camera and
                        // positioning in case 2 run on the next frame.
                        return this.YieldDefault(2);
                }
            }
        }
    }
    /// <summary>
    /// Alternative final scene with the same step layout as scene 300. It adds a walk back to the
    /// characters' start marks and a camera move toward Camera1 before the fade.
    /// </summary>
    [System.Serializable]
    internal sealed class Scene310Generator : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        internal FeatureSceneGroup owner;
        public Scene310Generator(FeatureSceneGroup self_)
        {
            this.owner = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(this.owner);
        }
        [System.Serializable]
        internal sealed class GeneratorEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal FeatureSceneGroup owner;
            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                this.owner = self_;
            }
            /// <summary>
            /// Same state-per-call scheme as scene 300: default is the entry step, 1 is the
            /// finished state, and each step yields the coroutine that must finish before the next
            /// step.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        this.owner.setPosition(this.owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        this.owner.setPosition(this.owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        // Opens with the same camera and placement as scene 300, so either ending
                        // starts from the same framing.
                        this.owner.m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookLeftSlight", "BodySitNormal");
                        return this.Yield(3, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_010M", "Uhh...")));
                    case 3:
                        // The pose change is made right after "Uhh..." and is followed by the
                        // shortest pause of the scene, 0.05, so the next line follows almost at
                        // once.
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsNormal", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
                        return this.Yield(4, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.05f)));
                    case 4:
                        return this.Yield(5, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_020M", "Why don't we take it slow, for now? You did just kill my cat, after all.")));
                    case 5:
                        return this.Yield(6, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 6:
                        this.owner.m_kMalkaAnimator.pose(0.2f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");
                        return this.Yield(7, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_030M", "I need some time to adjust.")));
                    case 7:
                        return this.Yield(8, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 8:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return this.Yield(9, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_040G", "I don't know, Violet.")));
                    case 9:
                        return this.Yield(10, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 10:
                        return this.Yield(11, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_050G", "I don't think I'm very interested in taking it slow.")));
                    case 11:
                        return this.Yield(12, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 12:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckLookDown", "BodySitNormal");
                        return this.Yield(13, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_060M", "I think I'm going to have to pass, then.")));
                    case 13:
                        return this.Yield(14, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 14:
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesLookUpSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return this.Yield(15, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_070M", "Sorry.")));
                    case 15:
                        return this.Yield(16, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 16:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        return this.Yield(17, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_080G", "It's okay.")));
                    case 17:
                        // Malka's move from MalkaTurnRight45 back to MalkaStart, with 1f as the
                        // last argument, is not yielded. Only the 0.5 pause is awaited, so the
                        // next step's pose and music start while that move may still be running.
                        this.owner.StartCoroutine_Auto(this.owner.moveFromTo(this.owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45", "/FeaturePresentation/MalkaStart", 1f));
                        return this.Yield(18, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.5f)));
                    case 18:
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsSad", "MouthNormal", "NeckTiltLeftSlight", "BodySitLeanForward");
                        // The end-credits music starts here without being yielded, so it plays
                        // under the remaining lines, the fade and the credits.
                        this.owner.StartCoroutine(AudioUtils.startMusicFromResource("sound/music/EndCredits", 0.8f, true));
                        return this.Yield(19, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(1f)));
                    case 19:
                        return this.Yield(20, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_090M", "It was a nice thought, though.")));
                    case 20:
                        // Two moves start together and neither is yielded: MobileCamera goes from
                        // Camera3 to Camera1 with 5f, and God goes back to GodStart with 3f. Only
                        // the 0.4 pause is waited on, so God's reply begins while both are still
                        // under way.
                        this.owner.StartCoroutine_Auto(this.owner.moveFromToByReference(CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/MobileCamera").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera3").gameObject, CameraManager.getInstance().getCameraAtPath("/FeaturePresentation/Camera1").gameObject, 5f));
                        this.owner.StartCoroutine_Auto(this.owner.moveFromTo(this.owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight", "/FeaturePresentation/GodStart", 3f));
                        return this.Yield(21, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 21:
                        return this.Yield(22, this.owner.StartCoroutine_Auto(this.owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0310_100G", "It was, wasn't it?")));
                    case 22:
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesLookDownSlight", "BrowsEyesThirdClosed", "MouthNormal", "NeckNormal", "BodySitLeanForward");
                        // The 2.25 pause is the longest in either scene. It holds the new lowered
                        // pose before the final line.
                        return this.Yield(23, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(2.25f)));
                    case 23:
                        this.owner.m_kMalkaAnimator.pose(0.4f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");
                        return this.Yield(24, this.owner.StartCoroutine_Auto(this.owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0310_110M", "Well, that was certainly anticlimactic.")));
                    case 24:
                        return this.Yield(25, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(1f)));
                    case 25:
                        // The fade is yielded, so the credits start only after fadeOut(2.5f) has
                        // completed.
                        return this.Yield(26, this.owner.StartCoroutine_Auto(this.owner.fadeOut(2.5f)));
                    case 26:
                        // Same ending as scene 300: the credits are started without being awaited,
                        // state 1 is stored, and false ends this enumerator.
                        this.owner.StartCoroutine_Auto(this.owner.sceneCredits());
                        this.YieldDefault(1);
                        return false;
                    default:
                        return this.YieldDefault(2);
                }
            }
        }
    }
    /// <summary>
    /// Credits sequence. Both dialogue scenes start it last, and it returns the game to the main
    /// menu.
    /// </summary>
    [System.Serializable]
    internal sealed class SceneCreditsGenerator : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        internal FeatureSceneGroup owner;
        public SceneCreditsGenerator(FeatureSceneGroup self_)
        {
            this.owner = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(this.owner);
        }
        [System.Serializable]
        internal sealed class GeneratorEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal FeatureSceneGroup owner;
            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                this.owner = self_;
            }
            /// <summary>
            /// Two real steps. The entry step, reached through default, stores state 2. Case 2
            /// shows the credits and waits for them. Case 3 cleans up and leaves the presentation.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The skippable segment is opened before the credits coroutine starts, so
                        // the skip marks cover only the credits display.
                        SceneSegmentSkipper.markSkippableSegmentStart();
                        // Yielding showCredits means case 3 runs only after the credits coroutine
                        // has finished.
                        return this.Yield(3, this.owner.StartCoroutine_Auto(CreditsDisplay.getInstance().showCredits()));
                    case 3:
                        // The segment is closed before the music is stopped and the scene group
                        // changes, so the skip marks always bracket only the credits.
                        SceneSegmentSkipper.markSkippableSegmentEnd();
                        // Stopping the music is started but not awaited, so the switch to the main
                        // menu happens in the same step.
                        this.owner.StartCoroutine(AudioUtils.stopCurrentMusic());
                        // Control goes back to the main menu scene group held by the manager. This
                        // generator then stores state 1 and ends.
                        SceneGroupManager.getInstance().setCurrentSceneGroup(SceneGroupManager.getInstance()._mainMenuSceneGroup);
                        this.YieldDefault(1);
                        return false;
                    default:
                        return this.YieldDefault(2);
                }
            }
        }
    }
    /// <summary>
    /// Short pose routine for Malka that involves no dialogue and no camera change. It sets two
    /// poses in order, with a pause between them.
    /// </summary>
    [System.Serializable]
    internal sealed class MalkaSadGlanceGenerator : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        internal FeatureSceneGroup owner;
        public MalkaSadGlanceGenerator(FeatureSceneGroup self_)
        {
            this.owner = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(this.owner);
        }
        [System.Serializable]
        internal sealed class GeneratorEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal FeatureSceneGroup owner;
            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                this.owner = self_;
            }
            /// <summary>
            /// Unlike the scene generators, the first visible action happens in default: on the
            /// entry call it sets the first pose and yields the 1.85 pause. Case 2 then sets the
            /// second pose and finishes.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The second pose is set, but nothing waits for it to finish. State 1 is
                        // stored and false is returned, so whoever waits on this routine resumes
                        // right after the pose is requested.
                        this.owner.m_kMalkaAnimator.pose(1.25f, "EyesLookRightSlight", "BrowsSad", "MouthNormal", "NeckNormal", "BodySitLeanForward");
                        this.YieldDefault(1);
                        return false;
                    default:
                        // The entry step. It stores state 2 and yields the 1.85 pause, so the
                        // second pose comes only after that wait.
                        this.owner.m_kMalkaAnimator.pose(1f, "EyesLookDown", "BrowsSad", "MouthNormal", "NeckLookUpSlight", "BodySitLeanForward");
                        return this.Yield(2, this.owner.StartCoroutine(Utils.skippableWaitForSeconds(1.85f)));
                }
            }
        }
    }
}
