/*
 * Holds the current scene group as a singleton and hands over between groups. The outgoing group
 * is cleaned up before the incoming one is set up, so only one group's coroutines, subtitles and
 * overlay are live at a time. Start chooses the first group from a stored preference.
 */
using UnityEngine;
using System.Collections;

// Holds the five scene groups and switches from one to another.
[System.Serializable]
public class SceneGroupManager : MonoBehaviour
{
  public SceneGroup _openingCreditsSceneGroup;
  public SceneGroup _mainMenuSceneGroup;
  public SceneGroup _introSceneGroup;
  public SceneGroup _configSceneGroup;
  public SceneGroup _featureSceneGroup;

  [System.NonSerialized]
  private static SceneGroupManager ms_kInstance;

  protected SceneGroup m_kCurrentSceneGroup;

  public virtual void Awake()
  {
    // A second instance only logs the error; the newest one replaces the first.
    if( ms_kInstance != null )
      Debug.LogError( "Multiple instances of SceneGroupManager created!" );

    ms_kInstance = this;
  }

  // The first launch sets the game up with Malka; later launches open with the credits.
  public virtual void Start()
  {
    // GetInt gives 0 for a key that was never saved, so a first launch goes to the config group.
    if( PlayerPrefs.GetInt( "CompletedSetup" ) == 1 )
      setCurrentSceneGroup( _openingCreditsSceneGroup );
    else
      setCurrentSceneGroup( _configSceneGroup );
  }

  public virtual SceneGroup getCurrentSceneGroup()
  {
    return m_kCurrentSceneGroup;
  }

  public virtual void setCurrentSceneGroup( SceneGroup kSceneGroup )
  {
    // It is null only before the first group is set.
    if( m_kCurrentSceneGroup != null )
      m_kCurrentSceneGroup.cleanupScene();

    m_kCurrentSceneGroup = kSceneGroup;
    m_kCurrentSceneGroup.setupScene();
  }

  public static SceneGroupManager getInstance()
  {
    // The new component's Awake runs inside AddComponent and sets the instance returned below.
    if( ms_kInstance == null )
    {
      GameObject kGameObject = new GameObject();
      kGameObject.AddComponent( typeof( SceneGroupManager ) );
    }
    return ms_kInstance;
  }
}
