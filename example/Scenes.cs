/*
 * Builds each scene of the build list in code: Register adds them to Player in order, and each
 * builder creates the objects, components and field values a scene starts with, before Player runs
 * Awake and Start. Art, styles and clips are blank objects carrying only a name, and a length for
 * clips, which is what Print and the tests read back. Presses maps a button's name to the handler
 * that Program.Feed calls for "press:NAME", and is rebuilt with each scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scenes of the build list, built in code as the editor would save them: blank, named art, and
/// the game's objects wired as the inspector wires them.
/// </summary>
public static class Scenes
{
    /// <summary>The handler that the loaded scene wires to each uGUI button, by the button's name.</summary>
    public static readonly Dictionary<string, Action> Presses = new Dictionary<string, Action>();

    /// <summary>Where level N's button lies on the 960x640 screen, origin bottom-left.</summary>
    public static Rect LevelButton(int level)
    {
        // Levels 16 to 45 fill six columns 150 apart and rows 110 apart going down from y 500;
        // level 23 gives i 7, column 1 and row 1, so its rect starts at (210, 390).
        int i = level - 16;
        return new Rect(60 + i % 6 * 150, 500 - i / 6 * 110, 120, 80);
    }

    public static void Register()
    {
        // The order sets the indices that LoadLevel(int) uses: mainMenu 0, levelMenu 1, scene16 to
        // scene45 at 2 to 31, the four car scenes 32 to 35 and optionMenu 36.
        Add("mainMenu", MainMenuScene);
        Add("levelMenu", LevelMenuScene);
        for (int level = 16; level <= 45; level++)
        {
            Add("scene" + level, LevelScene);
        }
        Add("Car_LancerEvo", GarageScene);
        Add("Car_Skyline", GarageScene);
        Add("Car_I8", GarageScene);
        Add("Car_Camaro", GarageScene);
        Add("optionMenu", OptionMenuScene);
    }

    static void Add(string name, Action build)
    {
        Player.AddScene(name, () =>
        {
            // Clearing first keeps a handler from the previous scene out of Presses once its
            // button is gone.
            Presses.Clear();
            build();
        });
    }

    static void MainMenuScene()
    {
        new GameObject("MainMenu").AddComponent<MainMenu>().googleAnalytics = Analytics();
        GameObject title = new GameObject("mainMenuScript");
        title.AddComponent<AudioSource>();
        mainMenuScript menu = title.AddComponent<mainMenuScript>();
        menu.car = Style("car");
        menu.hillclimbrace = Style("hillclimbrace");
        menu.start = Style("start");
        menu.rate = Style("rate");
        menu.soundStyle = new GUIStyle();
        menu.sound = Art<Texture2D>("sound");
        menu.soundmute = Art<Texture2D>("soundmute");
        menu.arkases = Clip("arkases", 60f);
        menu.button = Clip("button", 0.2f);
        // A second source besides the menu's own, which lets a test tell muting every source from
        // muting one.
        new GameObject("AudioSource").AddComponent<AudioSource>();
    }

    static void LevelMenuScene()
    {
        // Camera.main here is the first Camera on an active object, so this is the camera it
        // returns in the level menu.
        new GameObject("Main Camera").AddComponent<Camera>();
        GameObject menu = new GameObject("levelMenu");
        menu.AddComponent<AudioSource>();
        MonoBehaviour[] pickers = { menu.AddComponent<levelMenuScript2>(), menu.AddComponent<levelMenuScript3>() };
        GameObject loadingCanvas = new GameObject("loadingCanvas");
        loadingCanvas.SetActive(false);
        AudioClip click = Clip("click", 0.5f);
        foreach (MonoBehaviour picker in pickers)
        {
            Wire(picker, "click", click);
            Wire(picker, "loadingCanvas", loadingCanvas);
        }
        for (int level = 16; level <= 45; level++)
        {
            GameObject button = new GameObject("level" + level);
            Collider collider = button.AddComponent<Collider>();
            collider.box = LevelButton(level);
            // The box lies 10 units in front of the camera, whose rays start at z 0, so a raycast
            // reaches it only with a max distance of at least 10.
            collider.z = 10f;
            GameObject padlock = new GameObject("kilit" + level);
            padlock.AddComponent<Renderer>();
            // Levels 16 to 30 belong to the first picker and 31 to 45 to the second; each field
            // name must exist as a public field on its picker.
            MonoBehaviour picker = pickers[level <= 30 ? 0 : 1];
            Wire(picker, "level" + level + "object", button);
            Wire(picker, "kilit" + level, padlock);
        }
    }

    static void LevelScene()
    {
        GameObject hud = new GameObject("restart");
        hud.AddComponent<AudioSource>();
        restart restart = hud.AddComponent<restart>();
        restart.restartstyle = Style("restart");
        restart.soundStyle = new GUIStyle();
        restart.sound = Art<Texture2D>("sound");
        restart.soundmute = Art<Texture2D>("soundmute");
        restart.arkases = Clip("arkases", 60f);
        restart.motor = Clip("motor", 2f);
        SelectCar cars = new GameObject("SelectCar").AddComponent<SelectCar>();
        cars.e36 = Prefab("e36");
        cars.lancerEvo = Prefab("lancerEvo");
        cars.skylineGTR = Prefab("skylineGTR");
        cars.bmwi8 = Prefab("bmwi8");
        cars.camaroSS = Prefab("camaroSS");
        AddMainMenuButton();
    }

    static void GarageScene()
    {
        GarageMenu garage = new GameObject("GarageMenu").AddComponent<GarageMenu>();
        garage.googleAnalytics = Analytics();
        garage.coin = new GameObject("TextCoin").AddComponent<Text>();
        garage.soldIcon = Art<Sprite>("soldIcon");
        garage.btnRewardVideo = new GameObject("ButtonRewardVideo").AddComponent<Button>();
        new GameObject("ButtonBuy").AddComponent<Button>();
        new GameObject("ButtonSelectCar").AddComponent<Button>();
        AddMainMenuButton();
    }

    static void OptionMenuScene()
    {
        OptionMenu options = new GameObject("OptionMenu").AddComponent<OptionMenu>();
        options.googleAnalytics = Analytics();
        options.controltypeimg = new GameObject("ImageControlType");
        options.controltypeimg.AddComponent<Image>();
        GameObject snowfall = new GameObject("ButtonSnowfall");
        snowfall.AddComponent<Image>();
        options.checksnowfall = snowfall.AddComponent<Button>();
        options.joystick = Art<Sprite>("joystick");
        options.sensor = Art<Sprite>("sensor");
        options.button = Art<Sprite>("button");
        options.onbutton = Art<Sprite>("onbutton");
        options.offbutton = Art<Sprite>("offbutton");
        AddMainMenuButton();
    }

    static GoogleAnalyticsV4 Analytics()
    {
        return new GameObject("GAv4").AddComponent<GoogleAnalyticsV4>();
    }

    static void AddMainMenuButton()
    {
        GameObject button = new GameObject("ButtonMainMenu");
        button.AddComponent<Button>();
        // The handler is bound to this button's own MainMenuButton, so "press:ButtonMainMenu"
        // calls MainMenuScreen on the loaded scene's instance.
        Presses[button.name] = button.AddComponent<MainMenuButton>().MainMenuScreen;
    }

    static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        // Inactive, so Components, Find and Raycast skip it; Instantiate makes an active object
        // named after it with "(Clone)".
        prefab.SetActive(false);
        return prefab;
    }

    /// <summary>Sets a numbered field by its name, as the inspector does for the level pickers.</summary>
    static void Wire(MonoBehaviour behaviour, string field, object value)
    {
        // GetField without binding flags finds only public instance fields; a missing name gives
        // null and the call throws, and a value of the wrong type makes SetValue throw.
        behaviour.GetType().GetField(field).SetValue(behaviour, value);
    }

    static T Art<T>(string name) where T : UnityEngine.Object, new()
    {
        return new T { name = name };
    }

    static GUIStyle Style(string background)
    {
        return new GUIStyle { normal = { background = Art<Texture2D>(background) } };
    }

    static AudioClip Clip(string name, float length)
    {
        return new AudioClip { name = name, length = length };
    }
}
