/*
 * Plays the opening credits in two chained segments. setupScene clones the sheep prefab and hides
 * every logo and title before scene10 runs. scene10 walks the sheep to its mark and has it bleat,
 * fades the logo and the "presents" text in and out, then starts scene20. scene20 shows four title
 * containers one at a time over the credits music, then switches to the main menu scene group.
 * Each segment is wrapped in skippable markers, and its pauses use skippableWaitForSeconds.
 * cleanupScene stops the music and destroys the sheep clone.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class OpeningCreditsSceneGroup : SceneGroup
{
  /// <summary>
  /// Template for the sheep. setupActors clones it once per setupScene.
  /// </summary>
  public GameObject _sheepPrefab;
  /// <summary>
  /// The clone made in setupActors. scene10 deactivates it, and cleanupScene destroys it.
  /// </summary>
  protected GameObject m_kSheep;
  /// <summary>
  /// Found among the clone's children. If the prefab has no SheepAnimator, this is null and scene10
  /// fails at its first pose call.
  /// </summary>
  protected SheepAnimator m_kSheepAnimator;

  public GUITexture    _garraNorProductionsLogo;
  public GUIText       _presentsText;
  
  /// <summary>
  /// All five containers are hidden in setupActors. scene10 shows _logoContainer, and scene20 shows
  /// the four title containers in turn.
  /// </summary>
  public GameObject   _logoContainer;
  public GameObject   _mainTitleContainer;
  public GameObject   _malkaTitleContainer;
  public GameObject   _godTitleContainer;
  public GameObject   _sheepTitleContainer;

  public OpeningCreditsSceneGroup()
  {
  }

  public override void setupScene()
  {
    base.setupScene();

    initializeStateVariables();
    // Must run before scene10, which uses m_kSheep and m_kSheepAnimator.
    setupActors();

    // Not awaited. scene10 starts scene20 itself when it ends.
    StartCoroutine( scene10() );
  }

  public override void cleanupScene()
  {
    StartCoroutine( AudioUtils.stopCurrentMusic() );

    Object.Destroy( m_kSheep );

    base.cleanupScene();
  }

  protected override void initializeStateVariables()
  {
  }

  protected override void setupActors()
  {
    m_kSheep = (GameObject)GameObject.Instantiate( _sheepPrefab );
    m_kSheepAnimator = (SheepAnimator)m_kSheep.GetComponentInChildren( typeof( SheepAnimator ) );

    // Only alpha is set to 0 and RGB is kept, so the logo starts invisible and fadeGuiTexture can
    // raise it from 0 to 1.
    _garraNorProductionsLogo.color = new Color(
                                              _garraNorProductionsLogo.color.r,
                                              _garraNorProductionsLogo.color.g,
                                              _garraNorProductionsLogo.color.b, 0 );   
    // Same for the text, whose alpha lives on its material color.
    _presentsText.material.color = new Color(
                                      _presentsText.material.color.r,                                         
                                      _presentsText.material.color.g,                                         
                                      _presentsText.material.color.b, 0 );   

    _logoContainer.SetActiveRecursively( false );
    _mainTitleContainer.SetActiveRecursively( false );
    _malkaTitleContainer.SetActiveRecursively( false );
    _godTitleContainer.SetActiveRecursively( false );
    _sheepTitleContainer.SetActiveRecursively( false );
 }
 
  protected override IEnumerator scene10()
  {
    m_bRenderFadingOverlay = true;           
    
    // Paired with markSkippableSegmentEnd at the end of scene10.
    SceneSegmentSkipper.markSkippableSegmentStart();

    _logoContainer.SetActiveRecursively( true );    
    CameraManager.getInstance().activateAndReturnCameraAtPath( "/OpeningCredits/Camera1" );

    // Not awaited, so the 2-second fade runs while the sheep poses and starts its 5-second walk.
    StartCoroutine( fadeIn( 2.0f ) );
    
    m_kSheepAnimator.pose( 0.0f, "EyesNormal", "EyelidsExprNormal", "MouthNormal", "NeckNMNormal" );

    AnimationUtils.setPose(
        m_kSheepAnimator.animation,
        SheepAnimator.m_iMouthThreadSlot,
        "MouthClosed",
        0,
        false );

    // The walk and blink loops are started without waiting, so they keep running in their own
    // slots while the coroutine moves on.
    StartCoroutine( m_kSheepAnimator.playAnimation( 
                        SheepAnimator.m_iFullBodyThreadSlot,
                        "FullBodyNMWalk", 
                        0.0f,
                        WrapMode.Loop,
                        AnimationBlendMode.Blend ) );
    
    StartCoroutine( m_kSheepAnimator.playAnimation( 
                        SheepAnimator.m_iBlinkThreadSlot,
                        "Blink", 
                        0.0f,
                        WrapMode.Loop,
                        AnimationBlendMode.Blend ) );

    // Yields until moveFromTo has carried the sheep between the two marker objects over 5 seconds.
    yield return StartCoroutine(
                    moveFromTo( m_kSheep, 
                                "/OpeningCredits/SheepStart", 
                                "/OpeningCredits/SheepBaah",
                                5.0f ) );

    // Replaces the walk loop in the full-body slot with the standing loop once the sheep has
    // arrived.
    StartCoroutine( m_kSheepAnimator.playAnimation( 
                      SheepAnimator.m_iFullBodyThreadSlot,
                      "FullBodyNMStand", 
                      0.1f,
                      WrapMode.Loop,
                      AnimationBlendMode.Blend ) );

    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
    
    m_kSheepAnimator.pose( 0.3f, "EyesLookLeft", "EyelidsExprNormal", "MouthNormal", "NeckNMTurnLeft" );               
    
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );

    yield return StartCoroutine(
                    fadeGuiTexture( _garraNorProductionsLogo,
                                    0.0f,
                                    1.0f,
                                    1.0f ) );

    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.25f ) );
    
    m_kSheepAnimator.pose(
            0.4f,
            "EyesLookLeft",
            "EyelidsExprNormal",
            "MouthOpenWide",
            "NeckNMTurnLeft" );

    // The mouth stays wide open until the bleat coroutine finishes, and the next pose closes it.
    yield return StartCoroutine(
                    AudioUtils.playAudioResorce(
                        "sound/sounds/SheepBaa",
                        1.0f ) );
    
    m_kSheepAnimator.pose(
            0.4f,
            "EyesLookLeft",
            "EyelidsExprNormal",
            "MouthNormal",
            "NeckNMTurnLeft" );

    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
    
    m_kSheepAnimator.pose(
            0.2f,
            "EyesLookLeft",
            "EyelidsExprNormal",
            "MouthExprSmile",
            "NeckNMTurnLeft" );               

    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );

    yield return StartCoroutine(
                    fadeGuiText( _presentsText,
                                 0.0f,
                                 1.0f,
                                 1.0f ) );

    yield return StartCoroutine( Utils.skippableWaitForSeconds( 2.5f ) );

    // The logo and text fade-outs both start without waiting, so they run together for about 1
    // second.
    StartCoroutine( 
        fadeGuiTexture( _garraNorProductionsLogo,
                        1.0f,
                        0.0f,
                        1.0f ) );

    StartCoroutine(
        fadeGuiText( _presentsText,
                      1.0f,
                      0.0f,
                      1.0f ) );

    // After 0.25 s the screen fade begins and overlaps the last part of those fades.
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.25f ) );

    // Awaited so the logo and sheep are hidden only once the screen is faded out.
    yield return StartCoroutine( fadeOut( 1.0f ) );

    _logoContainer.SetActiveRecursively( false );

    // Deactivated, not destroyed. The clone lives until cleanupScene.
    m_kSheep.SetActiveRecursively( false );

    SceneSegmentSkipper.markSkippableSegmentEnd();
    
    // Starts the next segment, and this coroutine ends.
    StartCoroutine( scene20() );
  }

  protected override IEnumerator scene20()
  {
    SceneSegmentSkipper.markSkippableSegmentStart();

    // Brings the view back after the fadeOut that ended scene10, before any title is shown.
    StartCoroutine( fadeIn( 0.0f ) );
    
    CameraManager.getInstance().activateAndReturnCameraAtPath( "/OpeningCredits/Camera1" );
    
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.25f ) );
    
    // Not awaited, so the titles play alongside the music.
    StartCoroutine( AudioUtils.startMusicFromResource( "sound/music/OpeningCredits", 0.8f, false ) );

    // Each title is shown, held, then hidden before the next. Holds are 3.25 + 2.25 + 2.25 + 2.0 =
    // 9.75 s; with the 0.25 s before and 0.5 s after, the unskipped segment waits 10.5 s.
    _mainTitleContainer.SetActiveRecursively( true );    
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 3.25f ) );
    _mainTitleContainer.SetActiveRecursively( false );    

    _malkaTitleContainer.SetActiveRecursively( true );    
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 2.25f ) );
    _malkaTitleContainer.SetActiveRecursively( false );    

    _godTitleContainer.SetActiveRecursively( true );    
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 2.25f ) );
    _godTitleContainer.SetActiveRecursively( false );    

    _sheepTitleContainer.SetActiveRecursively( true );    
    yield return StartCoroutine( Utils.skippableWaitForSeconds( 2.0f ) );
    _sheepTitleContainer.SetActiveRecursively( false );    

    yield return StartCoroutine( Utils.skippableWaitForSeconds( 0.5f ) );
    
    // Not awaited, so the switch to the main menu below happens in the same frame the fade starts.
    StartCoroutine( fadeOut( 0.0f ) );

    SceneSegmentSkipper.markSkippableSegmentEnd();
    
    SceneGroupManager.getInstance().setCurrentSceneGroup( 
       SceneGroupManager.getInstance()._mainMenuSceneGroup );
  }
}
