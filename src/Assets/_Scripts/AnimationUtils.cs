using UnityEngine;

public class AnimationUtils
{
    // Holds a pose: the clip plays on its layer and stays on its last frame; a pose on the full body
    // blends, the others are added on top of it.
    public static void setPose(Animation kAnimation, int iLayer, string sAnimationName, float fTransitionTime, bool bBlend)
    {
        play(kAnimation, iLayer, sAnimationName, fTransitionTime, WrapMode.ClampForever,
             bBlend ? AnimationBlendMode.Blend : AnimationBlendMode.Additive);
    }

    // Cross-fades to the clip on its layer and returns the clip's length.
    public static float play(Animation kAnimation, int iLayer, string sAnimationName, float fTransitionTime, WrapMode eWrapMode, AnimationBlendMode eBlendMode)
    {
        AnimationState kState = kAnimation[sAnimationName];
        kState.layer = iLayer;
        kState.wrapMode = eWrapMode;
        kState.blendMode = eBlendMode;
        kAnimation.CrossFade(sAnimationName, fTransitionTime);
        return kState.length;
    }
}
