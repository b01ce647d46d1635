using UnityEngine;
using System.Collections;

public class Utils
{
    // Waits that much game time, or less if the scene segment is skipped meanwhile.
    public static IEnumerator skippableWaitForSeconds(float fSeconds)
    {
        return skippableInterpolate(fSeconds, delegate(float fRatio) { });
    }

    // Applies the ratio of the time gone by, frame by frame, over that much game time, and 1 at the
    // end; it ends at once while the scene segment is being skipped.
    public static IEnumerator skippableInterpolate(float fSeconds, System.Action<float> kApply)
    {
        float fTime = 0.0f;
        while (fTime < fSeconds && !SceneSegmentSkipper.isCurrentlySkipping())
        {
            kApply(fTime / fSeconds);
            yield return null;
            fTime += Time.deltaTime;
        }
        kApply(1.0f);
    }

    // Finds the object of that name anywhere below the given one, null if there is none.
    public static GameObject getDeepChildOfGameObject(GameObject kGameObject, string sName)
    {
        foreach (Transform kChild in kGameObject.transform)
        {
            if (kChild.gameObject.name == sName)
                return kChild.gameObject;

            GameObject kFound = getDeepChildOfGameObject(kChild.gameObject, sName);
            if (kFound != null)
                return kFound;
        }
        return null;
    }
}
