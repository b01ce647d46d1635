// Stand-in for the Unity player, the host's part: starts the game at level 0, loads each level that it
// asks for, runs its frames, shows what its GUI draws as text and passes on taps and clicks.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class Player
{
    public const float ms_fFrameTime = 1.0f / 30.0f;

    private TextWriter m_kOutput;
    private HashSet<string> m_kShown = new HashSet<string>();
    private List<string> m_kChoices = new List<string>();
    private bool m_bClicked;

    public Player(string sPlayerPrefsPath, RuntimePlatform ePlatform, TextWriter kOutput)
    {
        m_kOutput = kOutput;
        Engine.ms_ePlatform = ePlatform;
        Engine.ms_kOnOpenURL = delegate(string sUrl) { m_kOutput.WriteLine("(Opening " + sUrl + ")"); };
        Engine.start(sPlayerPrefsPath);
        Levels.load("Loader");
    }

    public bool quit { get { return Engine.ms_bQuit; } }

    // The choices on screen now, in order; none once one is clicked, until the next frame shows them.
    public List<string> choices()
    {
        return m_bClicked ? new List<string>() : m_kChoices;
    }

    public void step()
    {
        Engine.step(ms_fFrameTime);
        if (Engine.ms_sLevelToLoad != null)
        {
            Engine.unloadScene();
            Levels.load(Engine.ms_sLevelToLoad);
            Engine.ms_sLevelToLoad = null;
        }
        show();
        if (m_bClicked)
        {
            m_kChoices.Clear();
            m_kShown.Clear();    // what is offered again after a click is shown again
        }
        m_bClicked = false;
    }

    // Clicks the choice at that number (1 for the first) in the next frame.
    public void click(int iChoice)
    {
        Engine.click(iChoice - 1);
        m_bClicked = true;
    }

    public void tap()
    {
        Engine.tap();
    }

    // Prints each caption, choice, subtitle, credits text and prompt as it appears.
    private void show()
    {
        HashSet<string> kShown = new HashSet<string>();
        m_kChoices = new List<string>();
        foreach (DrawnElement kElement in Engine.ms_kDrawn)
        {
            if (kElement.m_sText == null)
                continue;
            string sLine = kElement.m_sText;
            if (kElement.m_sKind == "Button")
            {
                m_kChoices.Add(kElement.m_sText);
                sLine = "  " + m_kChoices.Count + ". " + kElement.m_sText;
            }
            if (kShown.Add(sLine) && !m_kShown.Contains(sLine))
                m_kOutput.WriteLine(sLine);
        }
        m_kShown = kShown;
    }
}
