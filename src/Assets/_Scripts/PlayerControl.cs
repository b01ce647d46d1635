/*
 * Shares one PlayerControl: Awake stores each new instance in the static field, logging an error
 * if one was already stored, and getInstance adds the component to a new GameObject when none is
 * stored, so that Awake fills the field before the return.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour
{
    [System.NonSerialized]
    private static PlayerControl ms_kInstance;

    public bool EnableFeaturePresentationMode;
    public bool EnableScriptedMoveToRotation;

    public virtual void Awake()
    {
        if (ms_kInstance != null)
            Debug.LogError("Multiple instances of PlayerControl created!");

        ms_kInstance = this;
    }

    public static PlayerControl getInstance()
    {
        if (ms_kInstance == null)
        {
            GameObject kGameObject = new GameObject();
            kGameObject.AddComponent(typeof(PlayerControl));
        }
        return ms_kInstance;
    }
}
