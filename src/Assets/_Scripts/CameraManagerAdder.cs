/*
 * Registers its own camera with the camera manager at Awake and starts it inactive.
 */
using UnityEngine;

public class CameraManagerAdder : MonoBehaviour
{
    public virtual void Awake()
    {
        gameObject.active = false;
        CameraManager.getInstance().addCamera(gameObject.camera);
    }
}
