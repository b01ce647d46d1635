/*
 * Plays the game end to end through a Play object: most tests start a fresh run, optionally seeded
 * with a line such as CompletedSetup=1 and a platform, then step frames, choose lines by their
 * text or tap the screen. They then check the current scene group, the text output, what OnGUI
 * drew, the captured log and the prefs file. until steps frames until its condition holds and
 * returns how many it took, so frames times Player.ms_fFrameTime gives game seconds for the timing
 * checks. Engine, coroutine and other static state are global, so a test that flips a static sets
 * it back, and the last test drives Engine directly with no Play.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void FirstLaunchOpensWithMalkasSetup()
    {
        Play kPlay = new Play();
        // The setup's first choice shows that its opening has played; the output must begin with
        // that opening line, so nothing was printed ahead of it.
        kPlay.until(delegate() { return kPlay.m_kPlayer.choices().Contains("Turn subtitles ON."); });
        Assert.IsType<ConfigSceneGroup>(kPlay.sceneGroup);
        Assert.StartsWith("Hey! Are you guys ready back there?", kPlay.output);
    }

    [Fact]
    public void LaterLaunchOpensWithTheOpeningCredits()
    {
        // With setup already marked done, the first scene group to appear must be the opening
        // credits rather than the setup.
        Play kPlay = new Play("CompletedSetup=1");
        kPlay.until(delegate() { return kPlay.sceneGroup != null; });
        Assert.IsType<OpeningCreditsSceneGroup>(kPlay.sceneGroup);
    }

    [Fact]
    public void SetupStoresItsChoicesAndContinuesToTheOpeningCredits()
    {
        Play kPlay = new Play();
        kPlay.choose("Turn subtitles OFF.");
        kPlay.choose("Switch to Very Low (Fastest)");
        kPlay.choose("Continue.");
        kPlay.until(delegate() { return kPlay.sceneGroup is OpeningCreditsSceneGroup; });
        // By the time the credits begin, the chosen quality must be in force, and both the
        // subtitle choice and the finished-setup mark must be stored as key=value lines in the
        // prefs file.
        Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
        Assert.DoesNotContain("Awesome!", kPlay.output);
        Assert.DoesNotContain("See you soon, everybody!", kPlay.output);
        Assert.Contains("ShowingSubtitles=0", File.ReadAllLines(kPlay.m_sPrefsPath));
        Assert.Contains("CompletedSetup=1", File.ReadAllLines(kPlay.m_sPrefsPath));
    }

    [Fact]
    public void OpeningCreditsEndInTheMainMenuWithThePlatformsChoices()
    {
        // Share is expected only on Android, between Options and Quit, so the expected list is
        // built per platform.
        foreach (RuntimePlatform ePlatform in new RuntimePlatform[] { RuntimePlatform.WindowsPlayer, RuntimePlatform.Android })
        {
            Play kPlay = new Play("CompletedSetup=1", ePlatform);
            kPlay.until(delegate() { return kPlay.m_kPlayer.choices().Count > 0; });
            Assert.IsType<MainMenuSceneGroup>(kPlay.sceneGroup);
            string sShare = ePlatform == RuntimePlatform.Android ? "Share, " : "";
            Assert.Equal("Play, Play (Skip Introduction), Options, " + sShare + "Quit", string.Join(", ", kPlay.m_kPlayer.choices()));
        }
    }

    [Fact]
    public void MainMenuChoicesLeadToTheirGroups()
    {
        foreach (string sChoice in new string[] { "Play", "Play (Skip Introduction)", "Options", "Share", "Quit" })
        {
            // Android is used for every choice so that Share is on offer too.
            Play kPlay = new Play("CompletedSetup=1", RuntimePlatform.Android);
            kPlay.choose(sChoice);
            // One frame after the click must be enough for the next group to be in place; Share
            // must open exactly one link, and Quit must set the player's quit flag.
            kPlay.m_kPlayer.step();
            if (sChoice == "Play")
                Assert.IsType<IntroSceneGroup>(kPlay.sceneGroup);
            else if (sChoice == "Play (Skip Introduction)")
                Assert.IsType<FeatureSceneGroup>(kPlay.sceneGroup);
            else if (sChoice == "Options")
                Assert.IsType<ConfigSceneGroup>(kPlay.sceneGroup);
            else if (sChoice == "Share")
                Assert.Equal("http://app-share.example/Mobile/share.html", Assert.Single(kPlay.m_kOpenedUrls));
            else
                Assert.True(kPlay.m_kPlayer.quit);
        }
    }

    [Fact]
    public void OptionsPlaysTheSetupAgainThenReturnsToTheMainMenu()
    {
        Play kPlay = new Play("CompletedSetup=1");
        kPlay.choose("Options");
        kPlay.choose("Turn subtitles ON.");
        kPlay.choose("Continue.");
        // Leaving the setup reached from Options must return to the main menu, and the opening
        // line played on first launch must not be repeated.
        kPlay.until(delegate() { return !(kPlay.sceneGroup is ConfigSceneGroup); });
        Assert.IsType<MainMenuSceneGroup>(kPlay.sceneGroup);
        Assert.DoesNotContain("Hey! Are you guys ready back there?", kPlay.output);
    }

    [Fact]
    public void IntroductionAsksEachQuestionOnceAndLeadsOn()
    {
        Play kPlay = new Play("CompletedSetup=1");
        kPlay.choose("Play");
        kPlay.choose("Bleating Sheep Theater? What's that?");
        kPlay.until(delegate() { return kPlay.m_kPlayer.choices().Count > 0; });
        // The question already asked drops out of the choices, while the other two stay in their
        // order.
        Assert.Equal("Just who are you, anyway?, Just get on with it, will ya?", string.Join(", ", kPlay.m_kPlayer.choices()));
        kPlay.choose("Just get on with it, will ya?");
        kPlay.choose("Blasphemers! I'm outta here!");
        kPlay.until(delegate() { return !(kPlay.sceneGroup is IntroSceneGroup); });
        Assert.IsType<MainMenuSceneGroup>(kPlay.sceneGroup);

        // A second Play offers the question asked in the first pass again, so a question is
        // dropped only within one pass; this order of answers must reach the feature.
        kPlay.choose("Play");
        kPlay.choose("Just who are you, anyway?");
        kPlay.choose("Bleating Sheep Theater? What's that?");
        kPlay.choose("We'll be fine. Let's go, already!");
        kPlay.until(delegate() { return kPlay.sceneGroup is FeatureSceneGroup; });
    }

    [Fact]
    public void FeatureLeadsThroughChoicesToAnEndingTheCreditsAndTheMainMenu()
    {
        Play kPlay = new Play("CompletedSetup=1");
        kPlay.choose("Play (Skip Introduction)");
        kPlay.choose("Yes.");
        kPlay.choose("Any particular god?");
        kPlay.choose("No. Go away.");
        kPlay.choose("Not really.");
        kPlay.choose("(Think about all this a little more carefully...)");
        // Choices are printed to the output indented and numbered from 1; here the mourning line
        // comes first.
        Assert.Contains("  1. (Mourn in silence.)", kPlay.output);
        kPlay.choose("So are you going to buy me a drink, or what?");
        kPlay.choose("Sure, why not?");
        kPlay.until(delegate() { return kPlay.m_kPlayer.choices().Contains("Options"); });
        // Carriage returns are removed so the check holds for either line ending; Let's go. must
        // be the line right before THE END.
        Assert.Contains("Let's go.\nTHE END", kPlay.output.Replace("\r", ""));
        Assert.IsType<MainMenuSceneGroup>(kPlay.sceneGroup);
    }

    [Fact]
    public void SubtitleShowsWhileItsLinePlays()
    {
        Play kPlay = new Play();
        // Wait for the first line's subtitle to appear, then count frames until it goes; those
        // frames times the frame time must come to about one second.
        kPlay.until(delegate() { return kPlay.drawn("Hey! Are you guys ready back there?"); });
        int iFrames = kPlay.until(delegate() { return !kPlay.drawn("Hey! Are you guys ready back there?"); });
        Assert.InRange(iFrames * Player.ms_fFrameTime, 0.9f, 1.1f);
    }

    [Fact]
    public void TwoTapsSkipTheRestOfTheSegmentAndTheNextOnePlays()
    {
        Play kPlay = new Play();
        kPlay.until(delegate() { return kPlay.drawn("Hey! Are you guys ready back there?"); });
        // The first tap only draws the hint and leaves the line showing.
        kPlay.tap();
        Assert.True(kPlay.drawn("(Tap again to skip.)"));
        Assert.True(kPlay.drawn("Hey! Are you guys ready back there?"));
        kPlay.tap();
        // The second tap must clear the line within two frames, while the next line, Not yet.,
        // still shows for its full second.
        Assert.InRange(kPlay.until(delegate() { return !kPlay.drawn("Hey! Are you guys ready back there?"); }), 0, 2);
        kPlay.until(delegate() { return kPlay.drawn("Not yet."); });
        Assert.InRange(kPlay.until(delegate() { return !kPlay.drawn("Not yet."); }) * Player.ms_fFrameTime, 0.9f, 1.1f);
    }

    [Fact]
    public void ClickedChoiceIsTracked()
    {
        Play kPlay = new Play();
        kPlay.choose("Turn subtitles ON.");
        // Clicking a choice must leave an EventTracker entry in the captured log.
        Assert.Contains("EventTracker: PlayerSelectedChoice", kPlay.m_kLog.ToString());
    }

    [Fact]
    public void TorqueCoordinatesGoOntoTheTransformInUnitysAxes()
    {
        Play kPlay = new Play();
        TorqueCoordinatesToUnityCoordinates kTorque = (TorqueCoordinatesToUnityCoordinates)new GameObject().AddComponent(typeof(TorqueCoordinatesToUnityCoordinates));
        kTorque._torquePosition = new Vector3(1, 2, 3);
        kTorque._torqueAngleAxisVector = new Vector3(0, 0, 1);
        kTorque._torqueAngleRotation = 90;
        // With the static switch off, a step leaves the position at its default, so x stays 0.
        kPlay.m_kPlayer.step();
        Assert.Equal(0, kTorque.transform.position.x);

        // The switch is static and seen by every test, so it is turned off again right after the
        // one step that needs it.
        TorqueCoordinatesToUnityCoordinates.m_bActive = true;
        kPlay.m_kPlayer.step();
        TorqueCoordinatesToUnityCoordinates.m_bActive = false;
        Vector3 kPosition = kTorque.transform.position;
        // Torque's (1, 2, 3) lands as (1, 3, 2): the second and third axes swap.
        Assert.Equal(new float[] { 1, 3, 2 }, new float[] { kPosition.x, kPosition.y, kPosition.z });
        Quaternion kRotation = kTorque.transform.rotation;    // 180 degrees about up, after 90 about up
        // 270 degrees about up is (0, sin 135, 0, cos 135), so y is 0.7071 and w is -0.7071.
        Assert.Equal(0.7071, kRotation.y, 3);
        Assert.Equal(-0.7071, kRotation.w, 3);

        // On an object that also has a Camera, the same 90 degrees about Torque's third axis must
        // give 90 about up with no extra half turn, so y and w are both 0.7071.
        GameObject kCamera = new GameObject();
        kCamera.AddComponent(typeof(Camera));
        kTorque = (TorqueCoordinatesToUnityCoordinates)kCamera.AddComponent(typeof(TorqueCoordinatesToUnityCoordinates));
        kTorque._torqueAngleAxisVector = new Vector3(0, 0, 1);
        kTorque._torqueAngleRotation = 90;
        TorqueCoordinatesToUnityCoordinates.m_bActive = true;
        kPlay.m_kPlayer.step();
        TorqueCoordinatesToUnityCoordinates.m_bActive = false;
        Assert.Equal(0.7071, kTorque.transform.rotation.y, 3);
        Assert.Equal(0.7071, kTorque.transform.rotation.w, 3);
    }

    [Fact]
    public void MissingCameraOrSoundIsLoggedAndPlayGoesOn()
    {
        Play kPlay = new Play();
        // An unknown camera path must give null and a logged error rather than throw.
        Assert.Null(CameraManager.getInstance().activateAndReturnCameraAtPath("/Nowhere"));
        Assert.Contains("Error: CameraManager::activateAndReturnCameraAtPath() -- Could not find camera at path \"/Nowhere\"", kPlay.m_kLog.ToString());

        MonoBehaviour kOwner = (MonoBehaviour)new GameObject().AddComponent(typeof(CoroutineOwner));
        Coroutine kSpeech = kOwner.StartCoroutine(AudioUtils.playAudioResorce("sound/speech/NO_SUCH_LINE", 1.0f));
        Coroutine kMusic = kOwner.StartCoroutine(AudioUtils.startMusicFromResource("sound/music/NoSuchMusic", 1.0f, true));
        bool bWentOn = false;
        kOwner.StartCoroutine(thenSet(kSpeech, kMusic, delegate() { bWentOn = true; }));
        // A coroutine that yields one already finished resumes the next frame, so two steps carry
        // thenSet past both yields. Had either audio routine thrown, the engine would have stopped
        // it and thenSet with it, leaving bWentOn false.
        kPlay.m_kPlayer.step();
        kPlay.m_kPlayer.step();
        Assert.True(bWentOn);
        Assert.Contains("Error: Could not find audio resource at: sound/speech/NO_SUCH_LINE", kPlay.m_kLog.ToString());
        Assert.Contains("Error: Could not find music resource at: sound/music/NoSuchMusic", kPlay.m_kLog.ToString());
    }

    /// <summary>
    /// Waits on two coroutines in turn and then calls kSet; if either was stopped, the engine stops
    /// this routine too and kSet never runs.
    /// </summary>
    private static System.Collections.IEnumerator thenSet(Coroutine kFirst, Coroutine kSecond, System.Action kSet)
    {
        yield return kFirst;
        yield return kSecond;
        kSet();
    }

    [Fact]
    public void WaitsAndMovesEndEarlyWhileSkippingAndTheNextSegmentPlays()
    {
        Play kPlay = new Play("CompletedSetup=1");
        kPlay.until(delegate() { return kPlay.sceneGroup != null; });
        OpeningCreditsSceneGroup kCredits = (OpeningCreditsSceneGroup)kPlay.sceneGroup;
        kPlay.tap();
        kPlay.tap();
        // Two taps skip the rest of the credits' current segment, so the main title must show
        // within a second.
        Assert.InRange(kPlay.until(delegate() { return kCredits._mainTitleContainer.active; }) * Player.ms_fFrameTime, 0.0f, 1.0f);
        int iFrames = kPlay.until(delegate() { return !kCredits._mainTitleContainer.active; });
        // After the skip, the next segment must run in full, with the title staying up for 3.2 to
        // 3.3 seconds.
        Assert.InRange(iFrames * Player.ms_fFrameTime, 3.2f, 3.3f);
    }

    [Fact]
    public void AnEndEndsTheSkipAndTapsOutsideASegmentSkipNothing()
    {
        // Drives Engine directly with a fresh temporary prefs file; each tap counts only in the
        // step that follows it.
        Engine.start(Path.GetTempFileName());
        SceneSegmentSkipper.markSkippableSegmentStart();    // a scene's segment that is never ended
        SceneSegmentSkipper.markSkippableSegmentStart();    // a line that begins in it
        Engine.tap();
        Engine.step(Player.ms_fFrameTime);
        Engine.tap();
        Engine.step(Player.ms_fFrameTime);
        Assert.True(SceneSegmentSkipper.isCurrentlySkipping());
        // One end stops the skip even though two starts were marked; after it, taps must neither
        // draw the hint nor start skipping.
        SceneSegmentSkipper.markSkippableSegmentEnd();
        for (int iTap = 0; iTap < 2; ++iTap)
        {
            Engine.tap();
            Engine.step(Player.ms_fFrameTime);
            Assert.False(Engine.ms_kDrawn.Exists(delegate(DrawnElement kElement) { return kElement.m_sText == "(Tap again to skip.)"; }));
            Assert.False(SceneSegmentSkipper.isCurrentlySkipping());
        }
    }
}
