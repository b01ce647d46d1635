/*
 * Runs a stretch of the feature presentation's scripted dialogue as hand-written coroutine state
 * machines nested in FeatureSceneGroup. Each scene generator wraps an enumerator whose MoveNext
 * steps through numbered cases. The steps switch cameras, place and pose the two characters, and
 * yield Unity Coroutines for speech lines and pauses, so each one finishes before the next step
 * runs. A scene ends by starting the next coroutine on owner and then stopping itself. Choice
 * generators only queue options on DialogTreeChoiceDisplay, each naming the scene it leads to.
 * Scene 230 sets owner.m_bAskedWhyKilledCat, and the choice-60 list reads that flag to drop the
 * question already asked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
public partial class FeatureSceneGroup : SceneGroup
{
    /// <summary>
    /// Generator for scene 210. GetEnumerator builds a new enumerator on each call, so every
    /// enumeration starts from its own state rather than sharing progress.
    /// </summary>
    [Serializable]
    internal sealed class Scene210Generator : GenericGenerator<Coroutine>
    {
        internal FeatureSceneGroup owner;

        public Scene210Generator(FeatureSceneGroup self_)
        {
            owner = self_;
        }

        public override IEnumerator<Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(owner);
        }

        /// <summary>
        /// The enumerator keeps its own owner reference because all of the scene's work happens in
        /// its MoveNext. That work uses the owner's characters, animators and StartCoroutine.
        /// </summary>
        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
        {
            internal FeatureSceneGroup owner;

            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Each call runs one step chosen by _state and returns whether iteration goes on.
            /// Yield(n, x) stores n as the state for the next call and hands x out as the current
            /// value. Yielding a Coroutine that has just been started makes Unity hold this scene
            /// until that speech or pause has finished.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    // State 1 is the finished state. Once the last step has set it, any further
                    // call reports the end.
                    case 1:
                        return false;
                    // The camera, positions and Malka's pose are all set before the first line
                    // starts, so the speech begins on the finished staging.
                    case 2:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        owner.setPosition(owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        owner.setPosition(owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
                        // StartCoroutine_Auto runs the speech as its own coroutine. Yielding the
                        // returned Coroutine parks this scene in state 3 until the line has
                        // played.
                        return Yield(3, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0210_010G", "It's your cat, isn't it?")));
                    case 3:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        // A 1.5 s pause holds on Malka's medium shot before her reply.
                        return Yield(4, owner.StartCoroutine(Utils.skippableWaitForSeconds(1.5f)));
                    case 4:
                        return Yield(5, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0210_020M", "How did you...")));
                    case 5:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckLookDown", "BodySitNormal");
                        return Yield(6, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0210_030G", "Please. I'm omniscient.")));
                    case 6:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        // playerChoice57 is started but not yielded, so it runs on as its own
                        // coroutine after this one ends.
                        owner.StartCoroutine_Auto(owner.playerChoice57());
                        // Setting state 1 and then returning false ends this coroutine now. It
                        // also makes any later MoveNext return false.
                        YieldDefault(1);
                        return false;
                    // Any state not listed lands here and moves to state 2 through YieldDefault.
                    // As a result, the scene's first real step runs on the following call rather
                    // than this one.
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Lists the three replies that follow scene 210. It reads nothing from FeatureSceneGroup, so
    /// this generator has no owner field.
    /// </summary>
    [Serializable]
    internal sealed class PlayerChoice57Generator : GenericGenerator<object>
    {
        public override IEnumerator<object> GetEnumerator()
        {
            return new GeneratorEnumerator();
        }

        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<object>, IEnumerator
        {
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    // Each addChoice call passes a string id, the text shown to the player and,
                    // last, the name of the scene the option leads to. All three options are added
                    // in this order, with no condition.
                    case 2:
                        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0057_PC01", "(Mourn in silence.)", "scene215");
                        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0057_PC02", "(Talk about her death.)", "scene187A");
                        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0057_PC03", "(Think about all this a little more carefully...)", "scene189");
                        // Nothing is yielded: the coroutine ends in the same call that queued the
                        // options, and what happens next depends on which option is picked.
                        YieldDefault(1);
                        return false;
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Scene 215 is the target of the "Mourn in silence" option. It holds long silent pauses around
    /// two God lines, shows Malka's reaction, and then goes straight on to scene 220 with no choice
    /// in between.
    /// </summary>
    [Serializable]
    internal sealed class Scene215Generator : GenericGenerator<Coroutine>
    {
        internal FeatureSceneGroup owner;

        public Scene215Generator(FeatureSceneGroup self_)
        {
            owner = self_;
        }

        public override IEnumerator<Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(owner);
        }

        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
        {
            internal FeatureSceneGroup owner;

            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    // Positions are reset at the start of every scene because a scene can be
                    // entered from a choice menu. It therefore cannot rely on where the previous
                    // scene left the characters.
                    case 2:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        owner.setPosition(owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        owner.setPosition(owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        // The wide shot holds for 2.5 s with nobody speaking before God's first
                        // line.
                        return Yield(3, owner.StartCoroutine(Utils.skippableWaitForSeconds(2.5f)));
                    case 3:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return Yield(4, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0210_040G", "Besides, didn't you find the means of death a little out of the ordinary?")));
                    case 4:
                        return Yield(5, owner.StartCoroutine(Utils.skippableWaitForSeconds(1f)));
                    case 5:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        return Yield(6, owner.StartCoroutine(Utils.skippableWaitForSeconds(2f)));
                    case 6:
                        return Yield(7, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0210_050G", "Spontaneous nuclear fusion isn't exactly a common occurrence.")));
                    case 7:
                        // Malka's reaction comes in two pose calls. This one uses 0.5 and is
                        // followed by a 2.5 s hold. The next uses 0.2, and only 0.1 s passes
                        // before the cut to her shot.
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return Yield(8, owner.StartCoroutine(Utils.skippableWaitForSeconds(2.5f)));
                    case 8:
                        owner.m_kMalkaAnimator.pose(0.2f, "EyesLookRightSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckNormal", "BodySitNormal");
                        return Yield(9, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.1f)));
                    case 9:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        return Yield(10, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0210_070M", "Oh my God.")));
                    case 10:
                        return Yield(11, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 11:
                        // Scene 220 follows directly. It is started as a separate coroutine just
                        // before this one stops.
                        owner.StartCoroutine_Auto(owner.scene220());
                        YieldDefault(1);
                        return false;
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Scene 220 alternates God and Malka lines with short pauses between them, then opens choice
    /// menu 60.
    /// </summary>
    [Serializable]
    internal sealed class Scene220Generator : GenericGenerator<Coroutine>
    {
        internal FeatureSceneGroup owner;

        public Scene220Generator(FeatureSceneGroup self_)
        {
            owner = self_;
        }

        public override IEnumerator<Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(owner);
        }

        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
        {
            internal FeatureSceneGroup owner;

            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        owner.setPosition(owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        owner.setPosition(owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckNormal", "BodySitNormal");
                        return Yield(3, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0220_010G", "Yes? Did you want something?")));
                    case 3:
                        // The 0.3 to 0.6 s waits in this scene are gaps between consecutive
                        // speeches. Each speech coroutine is yielded, so a gap starts only after
                        // the previous line is done.
                        return Yield(4, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.6f)));
                    case 4:
                        return Yield(5, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0220_020G", "Sorry. Cheap joke.")));
                    case 5:
                        return Yield(6, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 6:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        return Yield(7, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0220_030M", "YOU killed her.")));
                    case 7:
                        return Yield(8, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 8:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return Yield(9, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0220_040G", "What is it you people call that sort of thing?")));
                    case 9:
                        return Yield(10, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 10:
                        return Yield(11, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0220_050G", "An act of God?")));
                    case 11:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        // Choice menu 60 is started as its own coroutine. Scene 230 also returns
                        // to this menu, so it can be shown more than once.
                        owner.StartCoroutine_Auto(owner.playerChoice60());
                        YieldDefault(1);
                        return false;
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Builds choice menu 60. It needs owner only to read m_bAskedWhyKilledCat.
    /// </summary>
    [Serializable]
    internal sealed class PlayerChoice60Generator : GenericGenerator<object>
    {
        internal FeatureSceneGroup owner;

        public PlayerChoice60Generator(FeatureSceneGroup self_)
        {
            owner = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new GeneratorEnumerator(owner);
        }

        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<object>, IEnumerator
        {
            internal FeatureSceneGroup owner;

            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The "Why?" option is offered only while this flag is false. Scene 230
                        // sets the flag before looping back here, so on the next visit the list
                        // drops from four options to three. Nothing in these generators clears the
                        // flag again.
                        if (!owner.m_bAskedWhyKilledCat)
                        {
                            DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC01", "Why?", "scene230");
                        }
                        // The remaining three options are added on every visit, in this fixed
                        // order, after the optional one.
                        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC02", "If you killed her, then you could bring her back.", "scene240");
                        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC03", "You're a monster.", "scene250");
                        DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0060_PC04", "So are you going to buy me a drink, or what?", "scene270");
                        YieldDefault(1);
                        return false;
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Scene 230 answers the "Why?" option and then reopens choice menu 60 instead of moving
    /// forward.
    /// </summary>
    [Serializable]
    internal sealed class Scene230Generator : GenericGenerator<Coroutine>
    {
        internal FeatureSceneGroup owner;

        public Scene230Generator(FeatureSceneGroup self_)
        {
            owner = self_;
        }

        public override IEnumerator<Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(owner);
        }

        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
        {
            internal FeatureSceneGroup owner;

            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The flag is set first, before any line plays, so the return to choice 60
                        // at the end already finds it true.
                        owner.m_bAskedWhyKilledCat = true;
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        owner.setPosition(owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        owner.setPosition(owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        owner.m_kMalkaAnimator.pose(0.1f, "EyesNormal", "BrowsEyesOpenVeryWide", "MouthNormal", "NeckNormal", "BodySitNormal");
                        // The eye-rolling coroutine is started but not yielded, so it runs
                        // alongside the speech that follows instead of delaying it.
                        owner.StartCoroutine(owner.playMalkaEyeRolling());
                        return Yield(3, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0230_010M", "Why? Why would you do such a thing?")));
                    case 3:
                        return Yield(4, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 4:
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookDownSlight", "BrowsSad", "MouthNormal", "NeckLookDown", "BodySitNormal");
                        // The pose changes again between Malka's two lines, after a 0.3 s gap, so
                        // her second line starts on the new expression.
                        return Yield(5, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0230_020M", "She was the sweetest, most innocent little creature, and you just-")));
                    case 5:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return Yield(6, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0230_030G", "Don't you know any history, Violet?")));
                    case 6:
                        return Yield(7, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 7:
                        return Yield(8, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0230_040G", "Torturing mortals is what I spend most of my time DOING.")));
                    case 8:
                        return Yield(9, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 9:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        // Reopens choice menu 60. With the flag now set, the "Why?" option is left
                        // out this time.
                        owner.StartCoroutine_Auto(owner.playerChoice60());
                        YieldDefault(1);
                        return false;
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Scene 240 follows the "bring her back" option. It is the longest exchange in this file,
    /// cutting between Malka and God, and it ends by opening choice menu 65.
    /// </summary>
    [Serializable]
    internal sealed class Scene240Generator : GenericGenerator<Coroutine>
    {
        internal FeatureSceneGroup owner;

        public Scene240Generator(FeatureSceneGroup self_)
        {
            owner = self_;
        }

        public override IEnumerator<Coroutine> GetEnumerator()
        {
            return new GeneratorEnumerator(owner);
        }

        [Serializable]
        internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
        {
            internal FeatureSceneGroup owner;

            public GeneratorEnumerator(FeatureSceneGroup self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
                        owner.setPosition(owner.m_kMalka, "/FeaturePresentation/MalkaTurnRight45");
                        owner.setPosition(owner.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookLeftSlight", "BrowsMad", "MouthNormal", "NeckTiltRightSlight", "BodySitNormal");
                        return Yield(3, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0240_010M", "If you killed her... you could bring her back,")));
                    case 3:
                        // Malka's sentence is split into two speech calls, so this pose change and
                        // the 0.4 s pause fall in the middle of her line.
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsSad", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return Yield(4, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 4:
                        return Yield(5, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0240_020M", "couldn't you?")));
                    case 5:
                        return Yield(6, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 6:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return Yield(7, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0240_030G", "Strictly speaking, I could bring her back even if I HADN'T killed her.")));
                    case 7:
                        return Yield(8, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 8:
                        return Yield(9, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0240_040G", "I'm omnipotent, remember?")));
                    case 9:
                        return Yield(10, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.3f)));
                    case 10:
                        // This is the only use of the Malka close-up camera in these scenes. It
                        // holds for 0.2 s before her "Would you?".
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaCloseup");
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsSad", "MouthNormal", "NeckLookUpSlight", "BodySitNormal");
                        return Yield(11, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.2f)));
                    case 11:
                        return Yield(12, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0240_050M", "Would you?")));
                    case 12:
                        return Yield(13, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.5f)));
                    case 13:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        // The wide shot carries God's "No." while Malka's pose shifts. This call
                        // passes 0.75, the largest first argument to pose in this file.
                        owner.m_kMalkaAnimator.pose(0.75f, "EyesLookDownSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return Yield(14, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0240_060G", "No.")));
                    case 14:
                        return Yield(15, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 15:
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return Yield(16, owner.StartCoroutine_Auto(owner.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0240_070M", "Why not?")));
                    case 16:
                        return Yield(17, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 17:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
                        return Yield(18, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0240_080G", "Because it would make you happy.")));
                    case 18:
                        // This sets the same pose as the state-15 step, with the same 0.5 first
                        // argument, before God's next line.
                        owner.m_kMalkaAnimator.pose(0.5f, "EyesLookUpSlight", "BrowsEyesOpenWide", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
                        return Yield(19, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.4f)));
                    case 19:
                        return Yield(20, owner.StartCoroutine_Auto(owner.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0240_090G", "I don't like it when you people are happy. It makes Me feel insecure.")));
                    case 20:
                        return Yield(21, owner.StartCoroutine(Utils.skippableWaitForSeconds(0.2f)));
                    case 21:
                        CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
                        // Choice menu 65 takes over. As at the other scene endings, it is started
                        // rather than yielded, and this coroutine stops in the same call.
                        owner.StartCoroutine_Auto(owner.playerChoice65());
                        YieldDefault(1);
                        return false;
                    default:
                        return YieldDefault(2);
                }
            }
        }
    }
}
