/*
 * Drives the sheep's layered facial animation and speech with the same flow as the Malka animator.
 * pose blends the eyes, eyelids, mouth expression and neck layers to named clips, with defaults
 * for empty names. playAnimation waits out a clip, and playSpeech brackets the audio with a
 * subtitle and a looping mouth layer inside a skippable segment.
 */
using UnityEngine;
using System.Collections;

public class SheepAnimator : MonoBehaviour
{
    /// <summary>
    /// Layer indices shared by all instances. The numbering differs from the Malka animator from
    /// slot 4 up, and no method here uses the arms or full-body slot.
    /// </summary>
    [System.NonSerialized]
    public static int m_iBlinkThreadSlot;
    [System.NonSerialized]
    public static int m_iFullBodyThreadSlot = 1;
    [System.NonSerialized]
    public static int m_iNeckThreadSlot = 2;
    [System.NonSerialized]
    public static int m_iMouthThreadSlot = 3;
    [System.NonSerialized]
    public static int m_iEyesThreadSlot = 4;
    [System.NonSerialized]
    public static int m_iArmsThreadSlot = 5;
    [System.NonSerialized]
    public static int m_iEyelidsExprThreadSlot = 6;
    [System.NonSerialized]
    public static int m_iMouthExprThreadSlot = 7;

    /// <summary>
    /// Sets only the facial and neck layers, so the body and arms layers keep whatever they were
    /// playing. Empty strings get defaults, while null passes through.
    /// </summary>
    public virtual void pose(float fTransitionTime, string sEyesAnimation, string sEyelidsExprAnimation, string sMouthExprAnimation, string sNeckAnimation)
    {
        if (sEyesAnimation == string.Empty) sEyesAnimation = "EyesNormal";
        AnimationUtils.setPose(animation, m_iEyesThreadSlot, sEyesAnimation, fTransitionTime, false);

        if (sEyelidsExprAnimation == string.Empty) sEyelidsExprAnimation = "EyelidsExprNormal";
        AnimationUtils.setPose(animation, m_iEyelidsExprThreadSlot, sEyelidsExprAnimation, fTransitionTime, false);

        if (sMouthExprAnimation == string.Empty) sMouthExprAnimation = "MouthNormal";
        AnimationUtils.setPose(animation, m_iMouthExprThreadSlot, sMouthExprAnimation, fTransitionTime, false);

        if (sNeckAnimation == string.Empty) sNeckAnimation = "NeckNMNormal";
        AnimationUtils.setPose(animation, m_iNeckThreadSlot, sNeckAnimation, fTransitionTime, false);
    }

    public virtual IEnumerator playAnimation(int iLayer, string sAnimationName, float fTransitionTime, WrapMode eWrapMode, AnimationBlendMode eBlendMode)
    {
        // Waits for the returned clip length through a skippable wait.
        float fLength = AnimationUtils.play(animation, iLayer, sAnimationName, fTransitionTime, eWrapMode, eBlendMode);
        yield return StartCoroutine(Utils.skippableWaitForSeconds(fLength));
    }

    public virtual IEnumerator playSpeech(string sTalkMouthAnimationName, string sStopTalkingMouthAnimationName, string sSourceId, string sHardcodedTalkText)
    {
        SceneSegmentSkipper.markSkippableSegmentStart();

        // Get the speech string and pass it to the subtitle system.
        string sSpeechString = StringManager.getInstance().getString(sSourceId);
        // Falls back to the hardcoded text only on a null lookup result.
        if (sSpeechString == null) sSpeechString = sHardcodedTalkText;
        SubtitleDisplay.getInstance().addSubtitleString(gameObject, sSpeechString);

        // Start the mouth animation playing
        StartCoroutine(playAnimation(m_iMouthThreadSlot, sTalkMouthAnimationName, 0.1f, WrapMode.Loop, AnimationBlendMode.Additive));

        // Start the audio playing
        string sAudioResourceName = "sound/speech/" + sSourceId;
        // The mouth loop started above is not awaited; this yield keeps it and the subtitle
        // running until the audio coroutine returns, and then the mouth layer is set to the stop
        // pose.
        yield return StartCoroutine(AudioUtils.playAudioResorce(sAudioResourceName, 1.0f));

        // At this stage the mouth animation needs to be told to stop
        AnimationUtils.setPose(animation, m_iMouthThreadSlot, sStopTalkingMouthAnimationName, 0.1f, false);
        SubtitleDisplay.getInstance().removeSubtitleString(gameObject);

        // Ends the skippable segment opened at the top.
        SceneSegmentSkipper.markSkippableSegmentEnd();
    }
}
