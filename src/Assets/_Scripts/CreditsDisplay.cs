using UnityEngine;
using System.Collections;

/// <summary>
/// Scrolls the credits text from below the bottom edge of the screen until it is fully above the
/// top.
/// </summary>
public class CreditsDisplay : MonoBehaviour
{
    public GUISkin _guiSkin;                   // The GUI skin used for the credits
    public float _creditsAreaSidePadding;      // Padding to the left and right side of the credits
    public float _guiYScrollSpeedPixelsPerSecond;

    [System.NonSerialized]
    private static CreditsDisplay ms_kInstance;

    protected bool m_bShowingCredits;
    protected string m_sCreditsText;
    protected float m_fCurrentGuiAreaPositionY;          // The current posiiton of the area containing the credits
    protected float m_fCreditsHeight;

    public CreditsDisplay()
    {
        _creditsAreaSidePadding = 50f;
        _guiYScrollSpeedPixelsPerSecond = 50f;
    }


    //
    // AWAKE
    //
    public virtual void Awake()
    {
        if (ms_kInstance != null)
            Debug.LogError("Multiple instances of CreditsDisplay created!");

        ms_kInstance = this;
    }


    public virtual void OnGUI()
    {
        if (m_bShowingCredits)
        {
            GUI.skin = _guiSkin;
            GUI.depth = GuiConsts.ms_iCreditsGuiDepth;

            // With an 800 pixel wide screen and 50 padding, the area is 700 wide.
            float fAreaWidth = Screen.width - _creditsAreaSidePadding * 2;
            float fAreaHeight = m_fCreditsHeight;
            GUILayout.BeginArea(new Rect(_creditsAreaSidePadding, m_fCurrentGuiAreaPositionY, fAreaWidth, fAreaHeight));
            GUILayout.BeginVertical();
            GUILayout.Label(m_sCreditsText);
            GUILayout.EndVertical();
            GUILayout.EndArea();
        }
    }


    // Scrolls the credits from the bottom of the screen to the top
    public virtual IEnumerator showCredits()
    {
        // Get the credits text
        m_sCreditsText = StringManager.getInstance().getString("CREDITS_TEXT");
        // The credits begin just below the bottom edge of the screen.
        m_fCurrentGuiAreaPositionY = Screen.height;

        // Work out how tall the credits are by using the style of the label and the content
        GUIContent kCreditsContent = new GUIContent(m_sCreditsText);
        // The height is measured once with the skin's label style, so _guiSkin must be set before
        // this runs.
        m_fCreditsHeight = _guiSkin.label.CalcSize(kCreditsContent).y;

        // A goal of minus the height lets the last line scroll fully off the top. A screen 600
        // high and 1400 of text at 50 pixels per second takes 40 s.
        float fGoalGuiAreaPositionY = -m_fCreditsHeight;

        m_bShowingCredits = true;

        // Scroll the credits up the screen, stopping when they get the top
        while (m_fCurrentGuiAreaPositionY > fGoalGuiAreaPositionY)
        {
            // Skipping ends the scroll and hides the credits at once.
            if (SceneSegmentSkipper.isCurrentlySkipping())
            {
                break;
            }

            // Scaling by the frame time keeps the speed the same at any frame rate. At 50 pixels
            // per second, a 0.02 s frame moves 1 pixel.
            float fCreditsPositionDelta = _guiYScrollSpeedPixelsPerSecond * Time.deltaTime;
            m_fCurrentGuiAreaPositionY -= fCreditsPositionDelta;
            yield return null;
        }

        m_bShowingCredits = false;
    }

    public static CreditsDisplay getInstance()
    {
        if (ms_kInstance == null)
        {
            GameObject kGameObject = new GameObject();
            kGameObject.AddComponent(typeof(CreditsDisplay));
        }
        return ms_kInstance;
    }
};
