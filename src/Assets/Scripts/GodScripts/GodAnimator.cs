/*
 * Plays a character's animations and speech lines as coroutines on two animation layers: hover on
 * layer 0 and mouth on layer 1. A speech line brackets itself as one skippable segment. Within it,
 * the subtitle is shown, a looping mouth clip is started without waiting, and then the audio clip
 * is awaited. After the audio, the mouth is set to its closing pose and the subtitle is removed.
 */
using UnityEngine;
using System.Collections;

public class GodAnimator : MonoBehaviour
{
    [System.NonSerialized]
    public static int m_iHoverThreadSlot;
    [System.NonSerialized]
    public static int m_iMouthThreadSlot = 1;

    public virtual IEnumerator playAnimation(int iLayer, string sAnimationName, float fTransitionTime, WrapMode eWrapMode, AnimationBlendMode eBlendMode)
    {
        float fLength = AnimationUtils.play(animation, iLayer, sAnimationName, fTransitionTime, eWrapMode, eBlendMode);
        // The wait lasts the clip's length, but ends early while the current scene segment is
        // being skipped.
        yield return StartCoroutine(Utils.skippableWaitForSeconds(fLength));
    }

    public virtual IEnumerator playSpeech(string sTalkMouthAnimationName, string sStopTalkingMouthAnimationName, string sSourceId, string sHardcodedTalkText)
    {
        SceneSegmentSkipper.markSkippableSegmentStart();

        // Get the speech string and pass it to the subtitle system.
        string sSpeechString = StringManager.getInstance().getString(sSourceId);
        // A source id with no string entry falls back to the text given by the caller.
        if (sSpeechString == null) sSpeechString = sHardcodedTalkText;
        SubtitleDisplay.getInstance().addSubtitleString(gameObject, sSpeechString);

        // Start the mouth animation playing
        StartCoroutine(playAnimation(m_iMouthThreadSlot, sTalkMouthAnimationName, 0.1f, WrapMode.Loop, AnimationBlendMode.Additive));

        // Start the audio playing
        string sAudioResourceName = "sound/speech/" + sSourceId;
        // Only the audio is awaited; the looped mouth clip keeps cycling until the stop pose below
        // replaces it on the same layer.
        yield return StartCoroutine(AudioUtils.playAudioResorce(sAudioResourceName, 1.0f));

        // At this stage the mouth animation needs to be told to stop
        AnimationUtils.setPose(animation, m_iMouthThreadSlot, sStopTalkingMouthAnimationName, 0.1f, false);
        SubtitleDisplay.getInstance().removeSubtitleString(gameObject);

        // Pairs with the start mark above, so a skip covers this whole line of speech.
        SceneSegmentSkipper.markSkippableSegmentEnd();
    }
}
