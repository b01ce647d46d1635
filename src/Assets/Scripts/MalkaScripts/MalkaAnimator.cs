/*
 * Drives a character's layered animation and speech. pose blends each facial, neck and body layer
 * to a named clip, and substitutes a default name when a string is empty. playAnimation plays one
 * clip and then waits for the length it reports. The two speech coroutines show a subtitle, await
 * the matching audio resource and remove the subtitle afterwards, all inside a skippable scene
 * segment. The static slot numbers are the layer indices that every call here passes.
 */
using UnityEngine;
using System.Collections;

public class MalkaAnimator : MonoBehaviour
{
    /// <summary>
    /// Layer indices for each animation channel. They are public static and mutable, so changing
    /// one affects every MalkaAnimator. The blink slot keeps its default of 0.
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
    public static int m_iMouthExprThreadSlot = 4;
    [System.NonSerialized]
    public static int m_iEyesThreadSlot = 5;
    [System.NonSerialized]
    public static int m_iEyelidsExprThreadSlot = 6;

    /// <summary>
    /// Only string.Empty selects a default clip; a null name is passed on unchanged. The full-body
    /// layer is set last and is the only call here that passes true as the final argument.
    /// </summary>
    public virtual void pose(float fTransitionTime, string sEyesAnimation, string sBrowsExprAnimation, string sMouthExprAnimation, string sNeckAnimation, string sBodyAnimation)
    {
        if (sEyesAnimation == string.Empty) sEyesAnimation = "EyesNormal";
        AnimationUtils.setPose(animation, m_iEyesThreadSlot, sEyesAnimation, fTransitionTime, false);

        if (sBrowsExprAnimation == string.Empty) sBrowsExprAnimation = "BrowsNormal";
        AnimationUtils.setPose(animation, m_iEyelidsExprThreadSlot, sBrowsExprAnimation, fTransitionTime, false);

        if (sMouthExprAnimation == string.Empty) sMouthExprAnimation = "MouthNormal";
        AnimationUtils.setPose(animation, m_iMouthExprThreadSlot, sMouthExprAnimation, fTransitionTime, false);

        if (sNeckAnimation == string.Empty) sNeckAnimation = "NeckNormal";
        AnimationUtils.setPose(animation, m_iNeckThreadSlot, sNeckAnimation, fTransitionTime, false);

        if (sBodyAnimation == string.Empty) sBodyAnimation = "FullBodyStand";
        AnimationUtils.setPose(animation, m_iFullBodyThreadSlot, sBodyAnimation, fTransitionTime, true);
    }

    /// <summary>
    /// Returns only after the length reported by AnimationUtils.play has elapsed, through a
    /// skippable wait, so a caller yielding on this coroutine blocks for that long.
    /// </summary>
    public virtual IEnumerator playAnimation(int iLayer, string sAnimationName, float fTransitionTime, WrapMode eWrapMode, AnimationBlendMode eBlendMode)
    {
        float fLength = AnimationUtils.play(animation, iLayer, sAnimationName, fTransitionTime, eWrapMode, eBlendMode);
        yield return StartCoroutine(Utils.skippableWaitForSeconds(fLength));
    }

    public virtual IEnumerator playSpeech(string sTalkMouthAnimationName, string sStopTalkingMouthAnimationName, string sSourceId, string sHardcodedTalkText)
    {
        SceneSegmentSkipper.markSkippableSegmentStart();

        // Get the speech string and pass it to the subtitle system.
        string sSpeechString = StringManager.getInstance().getString(sSourceId);
        // The hardcoded text is used only when the lookup returns null, so an empty string from
        // the lookup is still shown. The same id also names the audio, e.g. id X loads
        // sound/speech/X.
        if (sSpeechString == null) sSpeechString = sHardcodedTalkText;
        SubtitleDisplay.getInstance().addSubtitleString(gameObject, sSpeechString);

        // Start the mouth animation playing
        StartCoroutine(playAnimation(m_iMouthThreadSlot, sTalkMouthAnimationName, 0.1f, WrapMode.Loop, AnimationBlendMode.Additive));

        // Start the audio playing
        string sAudioResourceName = "sound/speech/" + sSourceId;
        // The looping mouth animation runs on its own coroutine and is not awaited, so this yield
        // alone keeps it and the subtitle going. playAudioResorce ends at once if skipping is
        // active or the clip is missing; otherwise it ends when its sound object is destroyed,
        // after the clip length or on a skip.
        yield return StartCoroutine(AudioUtils.playAudioResorce(sAudioResourceName, 1.0f));

        // At this stage the mouth animation needs to be told to stop
        AnimationUtils.setPose(animation, m_iMouthThreadSlot, sStopTalkingMouthAnimationName, 0.1f, false);
        SubtitleDisplay.getInstance().removeSubtitleString(gameObject);

        // Closes the segment opened at the top, and nothing before it exits early.
        SceneSegmentSkipper.markSkippableSegmentEnd();
    }

    // Version of "playSpeech" without a mouth animation, for speech that
    // may fall back to a "hardcoded" string.
    public virtual IEnumerator playSpeechForProducer(string sSourceId, string sHardcodedTalkText)
    {
        SceneSegmentSkipper.markSkippableSegmentStart();

        // Get the speech string and pass it to the subtitle system.
        string sSpeechString = StringManager.getInstance().getString(sSourceId);
        if (sSpeechString == null) sSpeechString = sHardcodedTalkText;
        SubtitleDisplay.getInstance().addSubtitleString(gameObject, sSpeechString);

        // Start the audio playing
        string sAudioResourceName = "sound/speech/" + sSourceId;
        // The subtitle stays on screen exactly as long as this await lasts.
        yield return StartCoroutine(AudioUtils.playAudioResorce(sAudioResourceName, 1.0f));

        SubtitleDisplay.getInstance().removeSubtitleString(gameObject);

        SceneSegmentSkipper.markSkippableSegmentEnd();
    }

}
