/*
 * Runs the main menu. setupScene activates the menu camera, starts the menu music and builds a
 * list of choices. Each choice carries an id string, and playSceneById maps that id to a coroutine
 * that switches scene group, opens the share link or quits. cleanupScene stops the music before
 * the base cleanup runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class MainMenuSceneGroup : SceneGroup
{
  public MainMenuSceneGroup()
  {
  }

  public override void setupScene()
  {
    base.setupScene();

    // Fixed camera path: the scene graph must contain an object at "/FeaturePresentation/Camera1".
    CameraManager.getInstance().activateAndReturnCameraAtPath( "/FeaturePresentation/Camera1" );

    StartCoroutine( AudioUtils.startMusicFromResource( "sound/music/MainMenu",
                                       0.75f,
                                       true ) );

    // The menu is started only after the camera and music have been kicked off, in the same frame.
    StartCoroutine( playerChoiceMainMenu() );   
  }

  public override void cleanupScene()
  {
    StartCoroutine( AudioUtils.stopCurrentMusic() );

    base.cleanupScene();
  }

  public override IEnumerator playSceneById( string sSceneId )
  {
    // Ids must match the third argument passed to addChoice in playerChoiceMainMenu. An unknown id
    // matches no case and does nothing.
    switch( sSceneId )
    {
      case "gotoIntroSceneGroup":
        // Each handler is started as its own coroutine and not awaited, so this method yields only
        // once, whatever the handler does.
        StartCoroutine( gotoIntroSceneGroup() );
        break;

      case "gotoFeatureSceneGroup":
        StartCoroutine( gotoFeatureSceneGroup() );
        break;

      case "gotoConfigSceneGroup":
        StartCoroutine( gotoConfigSceneGroup() );
        break;
      
      case "shareApplication":
        StartCoroutine( shareApplication() );
        break;
      
      case "quitApplication":
        StartCoroutine( quitApplication() );
        break;
    }
    
    yield return null;
  }
  
  protected override IEnumerator playerChoiceMainMenu()
  {
    DialogTreeChoiceDisplay.getInstance().addCaption( "MMSG_PCMM_CAP", "Main Menu" );
    DialogTreeChoiceDisplay.getInstance().addChoice( "MMSG_PCMM_PC01", "Play", "gotoIntroSceneGroup" );
    DialogTreeChoiceDisplay.getInstance().addChoice( "MMSG_PCMM_PC02", "Play (Skip Introduction)", "gotoFeatureSceneGroup" );
    DialogTreeChoiceDisplay.getInstance().addChoice( "MMSG_PCMM_PC04", "Options", "gotoConfigSceneGroup" );
    
    // Share is offered only on Android.
    if( Application.platform == RuntimePlatform.Android )
    {
      DialogTreeChoiceDisplay.getInstance().addChoice( "MMSG_PCMM_PC04A", "Share", "shareApplication" );
    }

    // Quit is listed only on Android and the macOS and Windows standalone players. Other
    // platforms, including the editor, get no Quit entry.
    if( Application.platform == RuntimePlatform.Android ||
        Application.platform == RuntimePlatform.OSXPlayer ||
        Application.platform == RuntimePlatform.WindowsPlayer )
    {
      DialogTreeChoiceDisplay.getInstance().addChoice( "MMSG_PCMM_PC05", "Quit", "quitApplication" );
    }
  
    yield return null;
  }
  
  protected override IEnumerator gotoIntroSceneGroup()
  {
    SceneGroupManager.getInstance().setCurrentSceneGroup( SceneGroupManager.getInstance()._introSceneGroup );
    
    yield return null;
  }
  
  protected override IEnumerator gotoFeatureSceneGroup()
  {
    SceneGroupManager.getInstance().setCurrentSceneGroup( SceneGroupManager.getInstance()._featureSceneGroup );
    
    yield return null;
  }
  
  protected override IEnumerator gotoConfigSceneGroup()
  {
    SceneGroupManager.getInstance().setCurrentSceneGroup( SceneGroupManager.getInstance()._configSceneGroup );
    
    yield return null;
  }
  
  protected override IEnumerator shareApplication()
  {
    Application.OpenURL( "http://app-share.example/Mobile/share.html" );
    
    // Adds the menu choices again after opening the link, so the player can pick again from the
    // same menu.
    StartCoroutine( playerChoiceMainMenu() );   

    yield return null;
  }

  protected override IEnumerator quitApplication()
  {
    Application.Quit();
    
    yield return null;
  }
}
