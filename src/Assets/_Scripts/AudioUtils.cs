using UnityEngine;
using System.Collections;

/// <summary>
/// Static helpers. Speech gets a temporary object per clip, while music keeps a single current
/// source in the static fields.
/// </summary>
public class AudioUtils : MonoBehaviour
{
    [System.NonSerialized]
    protected static AudioSource ms_kCurrentMusicAudioSource;           // The audio source which is currently playing music, null if none
    [System.NonSerialized]
    protected static GameObject ms_kCurrentMusicGameObject;             // The game object playing the music, null if none

    // Creates a game object to play the audio from, plays it and then 
    // creates a coroutine to wait until the length of the audio to destroy the game object.
    // NOTE: Until we need one we don't really need to have a more general version of
    // this function for playing audio without actually destroying the game object
    // after it's done playing.
    //
    public static IEnumerator playAudioResorce(string sResourcePath, float fVolume)
    {
        // While a segment is being skipped, nothing is loaded or played and the caller's wait ends
        // at once.
        if (SceneSegmentSkipper.isCurrentlySkipping()) yield break;

        AudioClip kAudioClip = Resources.Load(sResourcePath) as AudioClip;
        // A missing clip is logged and the coroutine ends at once, so the caller does not wait.
        if (kAudioClip == null)
        {
            Debug.LogError("Could not find audio resource at: " + sResourcePath);
            yield break;
        }

        GameObject kGameObject = new GameObject("One shot audio");
        AudioSource kAudioSource = (AudioSource)kGameObject.AddComponent(typeof(AudioSource));
        // The timer coroutine runs on the new object, so it stops along with it if that object is
        // destroyed early.
        CoroutineOwner kCoroutineOwner = (CoroutineOwner)kGameObject.AddComponent(typeof(CoroutineOwner));

        // Make sure the sound is played linearly, i.e. 3d sound is  'turned-off'
        kAudioSource.clip = kAudioClip;
        kAudioSource.panLevel = 0;
        kAudioSource.volume = fVolume;
        kAudioSource.Play();

        // The object is destroyed once the clip length has elapsed, and that ends the loop below.
        kCoroutineOwner.StartCoroutine(destroySoundGameObjectAfterTime(kAudioClip.length, kGameObject));

        // Unity's overloaded == makes a destroyed object compare equal to null, so this loop ends
        // when the timer or the skip branch destroys it.
        while (kGameObject != null)
        {
            if (SceneSegmentSkipper.isCurrentlySkipping())
            {
                // Destroying the object cuts the sound off when skipping starts mid-clip.
                Destroy(kGameObject);
                break;
            }
            yield return null;
        }
    }


    // Starts the music playing directly, by passing it the resource path. This then 
    // overrides any other music which is currently playing.
    //
    // It also starts a coroutine which checks for when the music has ended and if 
    // it has and the audio is not set to loop then it will clean the music up. Like
    // the resource loading version this is maybe a questionable approach and the 
    // intelligence about how the music is being played, and the checks for when
    // it's ended should probably be stored elsewhere, as opposed to in here.
    //
    public static IEnumerator startMusicFromResource(string sResourcePath, float fVolume, bool bLoop)
    {
        // stopCurrentMusic is an iterator, so its body runs only when MoveNext is called. One call
        // runs it up to its yield.
        stopCurrentMusic().MoveNext();

        AudioClip kAudioClip = Resources.Load(sResourcePath) as AudioClip;
        if (kAudioClip == null)
        {
            Debug.LogError("Could not find music resource at: " + sResourcePath);
            yield break;
        }

        ms_kCurrentMusicGameObject = new GameObject("One shot audio -- music");
        ms_kCurrentMusicAudioSource = (AudioSource)ms_kCurrentMusicGameObject.AddComponent(typeof(AudioSource));

        // Make sure the sound is played linearly, i.e. 3d sound is  'turned-off'
        ms_kCurrentMusicAudioSource.clip = kAudioClip;
        ms_kCurrentMusicAudioSource.loop = bLoop;
        ms_kCurrentMusicAudioSource.panLevel = 0;
        ms_kCurrentMusicAudioSource.volume = fVolume;

        ms_kCurrentMusicAudioSource.Play();

        // NOTE: If you want to do this check, which seems a bit hacky, because 
        // technically we shouldn't know anything about how it's playing, but
        // it's a lot easier to implement intelligently one it's played, then do the following.
        if (!ms_kCurrentMusicAudioSource.loop)
        {
            // The static field is read every frame, so this also ends when the music is stopped or
            // the field is cleared.
            while (ms_kCurrentMusicAudioSource != null && !ms_kCurrentMusicAudioSource.loop && ms_kCurrentMusicAudioSource.isPlaying)
                yield return null;
            // The music is cleaned up only when a non-looping source has finished by itself.
            if (ms_kCurrentMusicAudioSource != null && !ms_kCurrentMusicAudioSource.loop && !ms_kCurrentMusicAudioSource.isPlaying)
                stopCurrentMusic().MoveNext();
        }
    }


    // Stops the current music by stopping the audiosource and destroying
    // the gameobject if they are currently set
    //
    public static IEnumerator stopCurrentMusic()
    {
        // Both fields are nulled, so a second call does nothing.
        if (ms_kCurrentMusicAudioSource != null)
        {
            ms_kCurrentMusicAudioSource.Stop();
            ms_kCurrentMusicAudioSource = null;
        }

        if (ms_kCurrentMusicGameObject != null)
        {
            Destroy(ms_kCurrentMusicGameObject);
            ms_kCurrentMusicGameObject = null;
        }
        // This yield is what makes the method an iterator. Callers that use MoveNext rely on the
        // body running before it.
        yield return null;
    }

    protected static IEnumerator destroySoundGameObjectAfterTime(float fTimeSecs, GameObject kGameObject)
    {
        yield return new WaitForSeconds(fTimeSecs);
        // A skip may already have destroyed the object, hence the null check.
        if (kGameObject != null) Destroy(kGameObject);
    }
}
