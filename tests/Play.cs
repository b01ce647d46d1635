using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game as the player plays it: a new PlayerPrefs file, frames run fast, choices clicked by their
// text; what it prints and logs is kept.
public class Play
{
    public StringWriter m_kOutput = new StringWriter();
    public StringWriter m_kLog = new StringWriter();
    public Player m_kPlayer;
    public string m_sPrefsPath = Path.GetTempFileName();
    public List<string> m_kOpenedUrls = new List<string>();

    public Play(string sPrefs = "", RuntimePlatform ePlatform = RuntimePlatform.WindowsPlayer)
    {
        // Written before the Player is built, which is given this path.
        File.WriteAllText(m_sPrefsPath, sPrefs);
        // Standard error and the URL hook are global, so they belong to the latest Play; test
        // parallelization is disabled for this.
        Console.SetError(m_kLog);
        m_kPlayer = new Player(m_sPrefsPath, ePlatform, m_kOutput);
        Engine.ms_kOnOpenURL = delegate(string sUrl) { m_kOpenedUrls.Add(sUrl); };
        m_kPlayer.step();    // the loader loads Theater1
    }

    public string output { get { return m_kOutput.ToString(); } }
    public SceneGroup sceneGroup { get { return SceneGroupManager.getInstance().getCurrentSceneGroup(); } }

    // Runs frames until the condition holds; the number of frames it took.
    public int until(Func<bool> kCondition, int iMaxFrames = 60000)
    {
        int iFrames = 0;
        while (!kCondition())
        {
            // Fails once the count reaches iMaxFrames, so at most iMaxFrames - 1 frames run; a
            // condition already true returns 0 without stepping.
            Assert.True(++iFrames < iMaxFrames, "still waiting after " + iMaxFrames + " frames:\n" + output);
            m_kPlayer.step();
        }
        return iFrames;
    }

    public void choose(string sChoice)
    {
        until(delegate() { return m_kPlayer.choices().Contains(sChoice); });
        // click takes a 1-based number, hence IndexOf + 1.
        m_kPlayer.click(m_kPlayer.choices().IndexOf(sChoice) + 1);
        m_kPlayer.step();
    }

    public bool drawn(string sText)
    {
        return Engine.ms_kDrawn.Exists(delegate(DrawnElement kElement) { return kElement.m_sText == sText; });
    }

    public void tap()
    {
        m_kPlayer.tap();
        m_kPlayer.step();
    }
}
