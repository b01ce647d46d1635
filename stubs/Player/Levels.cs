// Stand-in for the game's two Unity scenes, "Loader" (level 0) and "Theater1": scene files are not
// sources, so the player builds the objects that the scripts look up, and nothing more. The art is
// blank: textures without pixels, characters with a blank clip for each clip that the scripts play.
using System;
using UnityEngine;

public class Levels
{
    private const string ms_sMalkaClips = "BodySLFDrinkStop BodySLFDrinkSwig BodySLFGrabGlass BodySLFReleaseGlass BodySitLeanForward BodySitNormal BrowsEyesHalfClosed BrowsEyesOpenVeryWide BrowsEyesOpenWide BrowsEyesThirdClosed BrowsMad BrowsNormal BrowsQuirkRight BrowsSad EyesLookDown EyesLookDownSlight EyesLookLeft EyesLookLeftSlight EyesLookRight EyesLookRightSlight EyesLookUp EyesLookUpSlight EyesNormal FullBodyStand MouthClosed MouthExprSmile MouthNormal MouthOpenWide MouthYammer1 NeckLookDown NeckLookDownSlight NeckLookLeft NeckLookLeftSlight NeckLookRight NeckLookRightSlight NeckLookUp NeckLookUpSlight NeckNormal NeckTiltLeft NeckTiltLeftSlight NeckTiltRight NeckTiltRightSlight";
    private const string ms_sSheepClips = "Blink EyelidsExprAlert EyelidsExprMad EyelidsExprNormal EyelidsExprSad EyelidsExprSurprised EyelidsExprWorried EyesLookDown EyesLookLeft EyesLookRight EyesLookUp EyesNormal FullBodyNMStand FullBodyNMWalk MouthClosed MouthExprFrown MouthExprSmile MouthNormal MouthOpenWide MouthYammer1 NeckNMLookDown NeckNMLookDownHalf NeckNMLookDownSlight NeckNMLookUpSlight NeckNMNormal NeckNMTurnLeft NeckNMTurnLeftSlight NeckNMTurnRightSlight";
    private const string ms_sGodClips = "Hover Normal Yammer";

    private static int ms_iPlaces;

    public static void load(string sLevelName)
    {
        if (sLevelName == "Theater1")
            loadTheater1();
        else
            ((Loader)new GameObject("Loader").AddComponent(typeof(Loader)))._LoadingBarTexture = new Texture();
    }

    private static void loadTheater1()
    {
        GUISkin kSkin = new GUISkin();
        ((SubtitleDisplay)new GameObject("SubtitleDisplay").AddComponent(typeof(SubtitleDisplay)))._guiSkin = kSkin;
        ((DialogTreeChoiceDisplay)new GameObject("DialogTreeChoiceDisplay").AddComponent(typeof(DialogTreeChoiceDisplay)))._guiSkin = kSkin;
        ((CreditsDisplay)new GameObject("CreditsDisplay").AddComponent(typeof(CreditsDisplay)))._guiSkin = kSkin;

        ms_iPlaces = 0;
        GameObject kConfigScene = new GameObject("ConfigScene");
        GameObject kIntroduction = new GameObject("Introduction");
        GameObject kOpeningCredits = new GameObject("OpeningCredits");
        GameObject kFeature = new GameObject("FeaturePresentation");
        addCamera(kConfigScene, "Camera1");
        addCamera(kIntroduction, "Camera1");
        addCamera(kOpeningCredits, "Camera1");
        foreach (string sName in "Camera1 Camera2 Camera3 Camera3AfterCeilingPan Camera3GodCloseup Camera3MalkaCloseup Camera3MalkaLowMedium Camera3MalkaMedium Camera3MalkaMediumB CameraBehindMalka1 CameraBehindMalka2 CameraLeft1 CameraOnGodAbove CameraOnGodAboveMalkaCloseup MobileCamera".Split(' '))
            addCamera(kFeature, sName);
        foreach (string sName in "GlassPosition GodAbove GodNearMalka GodNearMalkaRight GodStart MalkaStart MalkaTurnLeft20 MalkaTurnRight20 MalkaTurnRight45".Split(' '))
            addPlace(kFeature, sName);
        foreach (string sName in "SheepStart SheepStartTurnToAudience SheepFaceAudience".Split(' '))
            addPlace(kIntroduction, sName);
        addPlace(kOpeningCredits, "SheepStart");
        addPlace(kOpeningCredits, "SheepBaah");
        addPlace(kConfigScene, "MalkaStart");

        GameObject kSheep = character("Sheep", typeof(SheepAnimator), ms_sSheepClips);
        GameObject kMalka = character("Malka", typeof(MalkaAnimator), ms_sMalkaClips);
        GameObject kGod = character("God", typeof(GodAnimator), ms_sGodClips);
        GameObject kGlass = new GameObject("Glass");
        Engine.makePrefab(kGlass);

        GameObject kManager = new GameObject("SceneGroupManager");
        SceneGroupManager kSceneGroupManager = (SceneGroupManager)kManager.AddComponent(typeof(SceneGroupManager));

        ConfigSceneGroup kConfig = (ConfigSceneGroup)addSceneGroup(kManager, typeof(ConfigSceneGroup));
        kConfig._malkaPrefab = kMalka;
        kConfig._imageQualityCalibrator = addChild(kConfigScene, "ImageQualityCalibrator");
        kSceneGroupManager._configSceneGroup = kConfig;

        OpeningCreditsSceneGroup kCredits = (OpeningCreditsSceneGroup)addSceneGroup(kManager, typeof(OpeningCreditsSceneGroup));
        kCredits._sheepPrefab = kSheep;
        kCredits._logoContainer = addChild(kOpeningCredits, "Logo");
        kCredits._garraNorProductionsLogo = (GUITexture)addChild(kCredits._logoContainer, "GarraNorProductionsLogo").AddComponent(typeof(GUITexture));
        kCredits._presentsText = (GUIText)addChild(kCredits._logoContainer, "Presents").AddComponent(typeof(GUIText));
        kCredits._mainTitleContainer = addChild(kOpeningCredits, "MainTitle");
        kCredits._malkaTitleContainer = addChild(kOpeningCredits, "MalkaTitle");
        kCredits._godTitleContainer = addChild(kOpeningCredits, "GodTitle");
        kCredits._sheepTitleContainer = addChild(kOpeningCredits, "SheepTitle");
        kSceneGroupManager._openingCreditsSceneGroup = kCredits;

        kSceneGroupManager._mainMenuSceneGroup = addSceneGroup(kManager, typeof(MainMenuSceneGroup));

        IntroSceneGroup kIntro = (IntroSceneGroup)addSceneGroup(kManager, typeof(IntroSceneGroup));
        kIntro._sheepPrefab = kSheep;
        kSceneGroupManager._introSceneGroup = kIntro;

        FeatureSceneGroup kFeatureSceneGroup = (FeatureSceneGroup)addSceneGroup(kManager, typeof(FeatureSceneGroup));
        kFeatureSceneGroup._malkaPrefab = kMalka;
        kFeatureSceneGroup._godPrefab = kGod;
        kFeatureSceneGroup._glassPrefab = kGlass;
        kSceneGroupManager._featureSceneGroup = kFeatureSceneGroup;
    }

    private static GameObject addChild(GameObject kParent, string sName)
    {
        GameObject kChild = new GameObject(sName);
        kChild.transform.parent = kParent.transform;
        return kChild;
    }

    // A marker in its own place, for the scripts to put characters and cameras at.
    private static GameObject addPlace(GameObject kParent, string sName)
    {
        GameObject kPlace = addChild(kParent, sName);
        kPlace.transform.position = new Vector3(++ms_iPlaces, 0.0f, 0.0f);
        return kPlace;
    }

    private static void addCamera(GameObject kParent, string sName)
    {
        GameObject kCamera = addPlace(kParent, sName);
        kCamera.AddComponent(typeof(Camera));
        kCamera.AddComponent(typeof(CameraManagerAdder));
    }

    private static SceneGroup addSceneGroup(GameObject kManager, Type kType)
    {
        SceneGroup kSceneGroup = (SceneGroup)kManager.AddComponent(kType);
        kSceneGroup._fadingOverlayTexture = new Texture();
        return kSceneGroup;
    }

    // A character prefab: its animator and an Animation with a blank clip for each of its clips.
    private static GameObject character(string sName, Type kAnimatorType, string sClips)
    {
        GameObject kCharacter = new GameObject(sName);
        if (sName == "Malka")
            addChild(kCharacter, "mount1");
        Engine.makePrefab(kCharacter);
        kCharacter.AddComponent(kAnimatorType);
        Animation kAnimation = (Animation)kCharacter.AddComponent(typeof(Animation));
        foreach (string sClip in sClips.Split(' '))
            kAnimation.AddClip(new AnimationClip(), sClip);
        return kCharacter;
    }
}
