/*
 * Keeps one registry of scene cameras, identified by their full hierarchy path, and switches which
 * one is active. Cameras are deactivated when added. Activating one by path first deactivates
 * every registered camera, so at most one of them is left active. The static instance is set in
 * Awake and created on demand by getInstance.
 */
using UnityEngine;
using System.Collections;

public class CameraManager : MonoBehaviour
{
    [System.NonSerialized]
    private static CameraManager ms_kInstance;

    // Camera Data
    private ArrayList m_pCameraList;             // The registered cameras

    // Ctor
    public CameraManager()
    {
        m_pCameraList = new ArrayList();
    }


    //
    // AWAKE
    //
    public virtual void Awake()
    {
        // A second instance logs an error but still replaces the stored one, so the newest wins.
        if (ms_kInstance != null)
            Debug.LogError("Multiple instances of CameraManager created!");

        ms_kInstance = this;
    }


    public virtual void addCamera(Camera kCamera)
    {
        m_pCameraList.Add(kCamera);
        // Registered cameras start inactive and only become active through
        // activateAndReturnCameraAtPath.
        kCamera.gameObject.active = false;
    }

    public virtual Camera activateAndReturnCameraAtPath(string sPath)
    {
        // Deactivating first means an unknown path leaves every registered camera off and returns
        // null.
        deactivateAllCameras();

        Camera kCamera = getCameraAtPath(sPath);
        if (kCamera != null)
            kCamera.gameObject.active = true;
        else
            Debug.LogError("CameraManager::activateAndReturnCameraAtPath() -- " + "Could not find camera at path \"" + sPath + "\"!");
        return kCamera;
    }

    public virtual Camera getCameraAtPath(string sPath)
    {
        // A linear search that rebuilds each path per comparison; with duplicate paths the first
        // registered camera wins.
        foreach (Camera kCamera in m_pCameraList)
            if (sPath.Equals(getCameraGameObjectPath(kCamera)))
                return kCamera;
        return null;
    }


    public virtual void deactivateAllCameras()
    {
        foreach (Camera kCamera in m_pCameraList)
            kCamera.gameObject.active = false;
    }

    /// <summary>
    /// Walks from the camera up to the root, prepending each name; e.g. Cam under Rig at the scene
    /// root gives /Rig/Cam.
    /// </summary>
    protected static string getCameraGameObjectPath(Camera kCamera)
    {
        GameObject kParent = kCamera.gameObject;
        string sPath = "/" + kParent.name;
        while (kParent.transform.parent != null)
        {
            kParent = kParent.transform.parent.gameObject;
            sPath = "/" + kParent.name + sPath;
        }
        return sPath;
    }

    public static CameraManager getInstance()
    {
        // Returning ms_kInstance relies on Awake running inside AddComponent to set it.
        if (ms_kInstance == null)
        {
            GameObject kGameObject = new GameObject();
            kGameObject.AddComponent(typeof(CameraManager));
        }
        return ms_kInstance;
    }
};
