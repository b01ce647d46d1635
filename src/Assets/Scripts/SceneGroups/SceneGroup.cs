/*
 * Serves as the base component that scene groups override: setupScene, playSceneById and each
 * named step are empty here. It provides a full-screen black overlay that OnGUI draws while it is
 * on, at the alpha held in m_fFadingOverlayAlpha. Fades, moves and alpha changes are built on
 * Utils.skippableInterpolate, so each runs over game time and lands on its end value even when the
 * segment is skipped. These helpers return enumerators that a subclass must run as coroutines.
 */
using UnityEngine;
using System.Collections;

// The base of the scene groups: a group sets its scene up, plays it from scene to scene, and cleans
// it up when the SceneGroupManager switches to another group.
[System.Serializable]
public class SceneGroup : MonoBehaviour
{
  /// <summary>
  /// Stretched over the whole screen and tinted black by OnGUI.
  /// </summary>
  public Texture _fadingOverlayTexture;

  /// <summary>
  /// Stays false until a subclass turns it on; the fades change only the alpha, not whether the
  /// overlay is drawn.
  /// </summary>
  protected bool  m_bRenderFadingOverlay;
  protected float m_fFadingOverlayAlpha = 1.0f;    // 1 is a black screen

  public virtual void setupScene()
  {
  }

  // Ends what the group left running.
  public virtual void cleanupScene()
  {
    // Without this, a scene coroutine of this group would resume on the next frame and keep
    // playing over the next group.
    StopAllCoroutines();
    SubtitleDisplay.getInstance().clearSubtitles();
    SceneSegmentSkipper.clearSkippableSegments();
    // The alpha is left as it was, so a group that turns the overlay back on starts from that
    // value.
    m_bRenderFadingOverlay = false;
  }

  /// <summary>
  /// The base plays nothing and ends at once.
  /// </summary>
  public virtual IEnumerator playSceneById( string sSceneId )
  {
    yield break;
  }

  protected virtual void initializeStateVariables()
  {
  }

  protected virtual void setupActors()
  {
  }

  public virtual void OnGUI()
  {
    if( m_bRenderFadingOverlay )
    {
      // The depth comes from GuiConsts, which orders the overlay against the other GUI scripts'
      // drawing.
      GUI.depth = GuiConsts.ms_iFadingOverlayGuiDepth;
      // Tinting with black makes the texture draw black whatever its colors, at the overlay's
      // alpha.
      GUI.color = new Color( 0, 0, 0, m_fFadingOverlayAlpha );
      GUI.DrawTexture( new Rect( 0, 0, Screen.width, Screen.height ), _fadingOverlayTexture );
    }
  }

  protected IEnumerator fadeIn( float fSeconds )
  {
    // Alpha falls from 1 to 0, e.g. a 2-second fade gives ratio 0.25 and alpha 0.75 at 0.5 s; the
    // final step applies ratio 1, so it ends at exactly 0.
    return Utils.skippableInterpolate( fSeconds, delegate( float fRatio ) { m_fFadingOverlayAlpha = 1.0f - fRatio; } );
  }

  protected IEnumerator fadeOut( float fSeconds )
  {
    // Alpha rises from 0 to 1 and ends at exactly 1, black.
    return Utils.skippableInterpolate( fSeconds, delegate( float fRatio ) { m_fFadingOverlayAlpha = fRatio; } );
  }

  // Places the object where the marker object at that path stands.
  protected void setPosition( GameObject kObject, string sPath )
  {
    // The marker is looked up on each call; when none is found, the next line throws.
    GameObject kMarker = GameObject.Find( sPath );
    kObject.transform.position = kMarker.transform.position;
    kObject.transform.rotation = kMarker.transform.rotation;
  }

  protected IEnumerator moveFromTo( GameObject kObject, string sFromPath, string sToPath, float fSeconds )
  {
    // Both markers are looked up when this method is called.
    return moveFromToByReference( kObject, GameObject.Find( sFromPath ), GameObject.Find( sToPath ), fSeconds );
  }

  protected IEnumerator moveTo( GameObject kObject, string sToPath, float fSeconds )
  {
    // Starts from the object's own pose, so it moves from wherever it stands now.
    return moveFromToByReference( kObject, kObject, GameObject.Find( sToPath ), fSeconds );
  }

  protected IEnumerator moveFromToByReference( GameObject kObject, GameObject kFrom, GameObject kTo, float fSeconds )
  {
    // This method is not an iterator, so the start pose is captured when it is called, not when
    // the coroutine first runs; the target is re-read every frame, so a moving target is followed.
    Vector3    kFromPosition = kFrom.transform.position;
    Quaternion kFromRotation = kFrom.transform.rotation;
    return Utils.skippableInterpolate( fSeconds, delegate( float fRatio )
    {
      // At ratio 0.5 the object stands halfway between the two positions, with its rotation
      // halfway between the two rotations.
      kObject.transform.position = Vector3.Lerp( kFromPosition, kTo.transform.position, fRatio );
      kObject.transform.rotation = Quaternion.Lerp( kFromRotation, kTo.transform.rotation, fRatio );
    } );
  }

  protected IEnumerator fadeGuiTexture( GUITexture kTexture, float fFromAlpha, float fToAlpha, float fSeconds )
  {
    return Utils.skippableInterpolate( fSeconds, delegate( float fRatio )
    {
      // The color is copied out, changed and written back, because it is a struct value; the other
      // channels are kept.
      Color kColor = kTexture.color;
      // E.g. from 0 to 1 at ratio 0.25 gives alpha 0.25.
      kColor.a = fFromAlpha + ( fToAlpha - fFromAlpha ) * fRatio;
      kTexture.color = kColor;
    } );
  }

  protected IEnumerator fadeGuiText( GUIText kText, float fFromAlpha, float fToAlpha, float fSeconds )
  {
    return Utils.skippableInterpolate( fSeconds, delegate( float fRatio )
    {
      // GUIText fades through its material's color rather than through a color of its own.
      Color kColor = kText.material.color;
      kColor.a = fFromAlpha + ( fToAlpha - fFromAlpha ) * fRatio;
      kText.material.color = kColor;
    } );
  }

  // The steps that the groups play.
  protected virtual IEnumerator disableSubtitles() { yield break; }
  /// <summary>
  /// Each default ends at once, so a group runs only the steps it overrides.
  /// </summary>
  protected virtual IEnumerator enableSubtitles() { yield break; }
  protected virtual IEnumerator gotoConfigSceneGroup() { yield break; }
  protected virtual IEnumerator gotoFeatureSceneGroup() { yield break; }
  protected virtual IEnumerator gotoIntroSceneGroup() { yield break; }
  protected virtual IEnumerator playerChoice1() { yield break; }
  protected virtual IEnumerator playerChoice2() { yield break; }
  protected virtual IEnumerator playerChoice10() { yield break; }
  protected virtual IEnumerator playerChoice20() { yield break; }
  protected virtual IEnumerator playerChoice30() { yield break; }
  protected virtual IEnumerator playerChoice40() { yield break; }
  protected virtual IEnumerator playerChoice50() { yield break; }
  protected virtual IEnumerator playerChoice52() { yield break; }
  protected virtual IEnumerator playerChoice53() { yield break; }
  protected virtual IEnumerator playerChoice55() { yield break; }
  protected virtual IEnumerator playerChoice57() { yield break; }
  protected virtual IEnumerator playerChoice60() { yield break; }
  protected virtual IEnumerator playerChoice65() { yield break; }
  protected virtual IEnumerator playerChoice70() { yield break; }
  protected virtual IEnumerator playerChoiceMainMenu() { yield break; }
  protected virtual IEnumerator playerChoiceQuality() { yield break; }
  protected virtual IEnumerator playerChoiceSubtitles() { yield break; }
  protected virtual IEnumerator quitApplication() { yield break; }
  protected virtual IEnumerator scene0() { yield break; }
  protected virtual IEnumerator scene10() { yield break; }
  protected virtual IEnumerator scene20() { yield break; }
  protected virtual IEnumerator scene30() { yield break; }
  protected virtual IEnumerator scene40() { yield break; }
  protected virtual IEnumerator scene50() { yield break; }
  protected virtual IEnumerator scene60() { yield break; }
  protected virtual IEnumerator scene70() { yield break; }
  protected virtual IEnumerator scene80() { yield break; }
  protected virtual IEnumerator scene90() { yield break; }
  protected virtual IEnumerator scene100() { yield break; }
  protected virtual IEnumerator scene185() { yield break; }
  protected virtual IEnumerator scene187() { yield break; }
  protected virtual IEnumerator scene187A() { yield break; }
  protected virtual IEnumerator scene188() { yield break; }
  protected virtual IEnumerator scene189() { yield break; }
  protected virtual IEnumerator scene190() { yield break; }
  protected virtual IEnumerator scene200() { yield break; }
  protected virtual IEnumerator scene205() { yield break; }
  protected virtual IEnumerator scene210() { yield break; }
  protected virtual IEnumerator scene215() { yield break; }
  protected virtual IEnumerator scene220() { yield break; }
  protected virtual IEnumerator scene230() { yield break; }
  protected virtual IEnumerator scene240() { yield break; }
  protected virtual IEnumerator scene250() { yield break; }
  protected virtual IEnumerator scene270() { yield break; }
  protected virtual IEnumerator scene280() { yield break; }
  protected virtual IEnumerator scene290() { yield break; }
  protected virtual IEnumerator scene300() { yield break; }
  protected virtual IEnumerator scene310() { yield break; }
  protected virtual IEnumerator sceneCredits() { yield break; }
  protected virtual IEnumerator shareApplication() { yield break; }
  protected virtual IEnumerator switchToQualityBeautiful() { yield break; }
  protected virtual IEnumerator switchToQualityFantastic() { yield break; }
  protected virtual IEnumerator switchToQualityFast() { yield break; }
  protected virtual IEnumerator switchToQualityFastest() { yield break; }
  protected virtual IEnumerator switchToQualityGood() { yield break; }
  protected virtual IEnumerator switchToQualitySimple() { yield break; }
}
