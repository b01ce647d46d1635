using UnityEngine;
using System.Collections;

public class Utils
{
    // Waits that much game time, or less if the scene segment is skipped meanwhile.
    public static IEnumerator skippableWaitForSeconds(float fSeconds)
    {
        float fTime = 0.0f;
        while (fTime < fSeconds && !SceneSegmentSkipper.isCurrentlySkipping())
        {
            yield return null;
            fTime += Time.deltaTime;
        }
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
