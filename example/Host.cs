// The host's part, as the scene files and the engine's UI would do it: builds the Title and Main
// scenes in code with every public field of the scripts wired, runs the player loop, turns a word
// into the click of a button that is on screen, and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    // The stand-in has no hierarchy, so the host keeps each object's panel: an object shows only
    // while it and every panel above it are active.
    static readonly Dictionary<GameObject, GameObject> panels = new Dictionary<GameObject, GameObject>();

    public static SceneSwitch sceneSwitch;
    public static GachaDraw gachaDraw;
    public static DrawTen_Button drawTenButton;
    public static TenDraw tenDraw;

    public static void RegisterScenes()
    {
        Engine.RegisterScene(0, "Title", BuildTitle);
        Engine.RegisterScene(1, "Main", BuildMain);
    }

    /// <summary>Loads the scene at the end of one frame of no time.</summary>
    public static void Load(int buildIndex)
    {
        SceneManager.LoadScene(buildIndex);
        Engine.Frame(0);
    }

    /// <summary>Runs the player loop at 60 frames a second, with no real waiting.</summary>
    public static void Run(float seconds)
    {
        for (int i = 0; i < seconds * 60; i++)
            Engine.Frame(1f / 60);
    }

    static GameObject Make(string name, GameObject panel = null, bool active = true)
    {
        GameObject o = new GameObject(name);
        panels[o] = panel;
        o.SetActive(active);
        return o;
    }

    static Image MakeImage(string name, GameObject panel = null, bool active = true)
    {
        return Make(name, panel, active).AddComponent<Image>();
    }

    static Text MakeText(string name, GameObject panel = null)
    {
        return Make(name, panel).AddComponent<Text>();
    }

    static GameObject MakeSound(string name, string clip, GameObject panel = null, bool active = true)
    {
        GameObject o = Make(name, panel, active);
        o.AddComponent<AudioSource>().clip = clip == null ? null : Resources.Load<AudioClip>(clip);
        return o;
    }

    static void MakeMusic()
    {
        GameObject music = MakeSound("Music", null);
        music.AddComponent<AudioManager>().audioManager = music.GetComponent<AudioSource>();
    }

    /// <summary>The star, portrait, class icon, greeting and name of a result panel.</summary>
    static (Image, Image, Image, Text, Text) MakeResultPanel(string prefix, GameObject panel)
    {
        return (MakeImage(prefix + "Star", panel), MakeImage(prefix + "OperatorPic", panel), MakeImage(prefix + "RoleIcon", panel),
            MakeText(prefix + "VoiceText", panel), MakeText(prefix + "OperatorName", panel));
    }

    static void BuildTitle()
    {
        panels.Clear();
        GameObject voice = MakeSound("TitleVoice", null);
        Arknight arknight = voice.AddComponent<Arknight>();
        arknight.soundPlayer = voice.GetComponent<AudioSource>();
        arknight.arknights = new[] { "TitleVoice1", "TitleVoice2", "TitleVoice3" }.Select(n => Resources.Load<AudioClip>("Scene/" + n)).ToArray();
        MakeMusic();
        sceneSwitch = Make("StartButton").AddComponent<SceneSwitch>();
    }

    static void BuildMain()
    {
        panels.Clear();
        MakeMusic();
        GameObject voice = MakeSound("Voice", null);

        gachaDraw = Make("DrawButton").AddComponent<GachaDraw>();
        gachaDraw.audioManager = voice;
        gachaDraw.jadeNum = MakeText("Jade");
        gachaDraw.drawTime = MakeText("DrawTime");
        gachaDraw.numOf6 = MakeText("NumOf6");
        gachaDraw.numOf5 = MakeText("NumOf5");
        gachaDraw.numOf4 = MakeText("NumOf4");
        gachaDraw.numOf3 = MakeText("NumOf3");
        gachaDraw.resultBg = Make("ResultBg", null, false);
        (gachaDraw.star, gachaDraw.operatorPic, gachaDraw.roleIcon, gachaDraw.voiceText, gachaDraw.operatorName) = MakeResultPanel("", gachaDraw.resultBg);

        GameObject ui = Make("TenDrawUI", null, false);
        drawTenButton = Make("TenDrawButton").AddComponent<DrawTen_Button>();
        drawTenButton.tenDrawUI = ui;
        tenDraw = ui.AddComponent<TenDraw>();
        tenDraw.audioManager = voice;
        tenDraw.book = MakeImage("Book", ui).transform;
        tenDraw.drawRes = new GameObject[10];
        tenDraw.endPoint = new Transform[10];
        for (int i = 0; i < 10; i++)
        {
            tenDraw.drawRes[i] = MakeImage("Card" + i, ui).gameObject;
            tenDraw.endPoint[i] = Make("EndPoint" + i, ui).transform;
            tenDraw.endPoint[i].localPosition = new Vector3(-360 + 80 * i, 0, 0);
        }
        tenDraw.m_camera = Make("Camera", ui).AddComponent<Camera>();
        tenDraw.m_camera.transform.position = new Vector3(0, 0, -100);
        tenDraw.bg = MakeImage("Bg", ui);
        tenDraw.bg.color = new Color(0, 0, 0, 0);
        tenDraw.any = MakeSound("StarScreen", null, ui, false);
        tenDraw.star = MakeImage("StarScreenStar", tenDraw.any);
        tenDraw.audio_ShowRes = MakeSound("RevealSound", "Scene/Reveal", ui);
        tenDraw.resultBG = Make("TenResultBg", ui, false);
        (tenDraw.operatorStar, tenDraw.operatorPic, tenDraw.roleIcon, tenDraw.voiceText, tenDraw.operatorName) = MakeResultPanel("Ten", tenDraw.resultBG);
        tenDraw._light = MakeImage("Flash", ui);
        tenDraw._light.color = new Color(1, 1, 1, 0);
        tenDraw.tenFinalResult = MakeSound("Summary", "Scene/Summary", ui, false);
        tenDraw.tenResults_Pic = new Image[10];
        tenDraw.tenResults_Icon = new Image[10];
        tenDraw.tenResults_Light = new Image[40];
        for (int i = 0; i < 10; i++)
        {
            tenDraw.tenResults_Pic[i] = MakeImage("SmallPic" + i, tenDraw.tenFinalResult);
            tenDraw.tenResults_Icon[i] = MakeImage("Icon" + i, tenDraw.tenFinalResult);
            for (int j = 0; j < 4; j++)
                tenDraw.tenResults_Light[i * 4 + j] = MakeImage("Light" + (i * 4 + j), tenDraw.tenFinalResult);
        }
        tenDraw.skipButton = MakeImage("SkipButton", ui, false).gameObject;
    }

    /// <summary>The clicks on the buttons that are on screen now, by word.</summary>
    static Dictionary<string, Action> Clicks()
    {
        Dictionary<string, Action> clicks = new Dictionary<string, Action>();
        if (SceneManager.GetActiveScene().name == "Title")
        {
            clicks["start"] = sceneSwitch.SwitchScene;
            return clicks;
        }
        clicks["draw"] = gachaDraw.DrawOnce;
        clicks["ten"] = () => { drawTenButton.TenDraw(); tenDraw.Init(); };
        // The summary covers the book and the star screen.
        bool summary = tenDraw.tenFinalResult.activeSelf;
        // Once clicked, the book slides off screen to (-1000, 0, 0).
        if (Shown(tenDraw.book.gameObject) && tenDraw.book.localPosition.x > -1000 && !summary)
            clicks["book"] = tenDraw.ClickBook;
        if (Shown(tenDraw.any) && !summary)
            clicks["next"] = tenDraw.ShowRes;
        if (Shown(tenDraw.skipButton))
            clicks["skip"] = tenDraw.Skip;
        clicks["close"] = () =>
        {
            foreach (GameObject panel in new[] { gachaDraw.resultBg, tenDraw.resultBG, tenDraw.any, tenDraw.tenFinalResult, drawTenButton.tenDrawUI })
                panel.SetActive(false);
        };
        return clicks;
    }

    /// <summary>Clicks the button of the word; false where no button on screen has that word.</summary>
    public static bool Word(string word)
    {
        Dictionary<string, Action> clicks = Clicks();
        if (!clicks.ContainsKey(word))
            return false;
        clicks[word]();
        return true;
    }

    public static string Words()
    {
        return string.Join(" ", Clicks().Keys);
    }

    static bool Shown(GameObject o)
    {
        return o == null || (o.activeSelf && Shown(panels[o]));
    }

    static string Format(params float[] values)
    {
        return "(" + string.Join(", ", values.Select(v => v.ToString("0.##", CultureInfo.InvariantCulture))) + ")";
    }

    /// <summary>Each object on screen with its text, sprite, colour where not white, and place and
    /// turn where not zero, and each sound with its clip and whether it plays.</summary>
    public static string Screen()
    {
        StringBuilder screen = new StringBuilder("[" + SceneManager.GetActiveScene().name + "]\n");
        foreach (GameObject o in Engine.Objects)
        {
            List<string> shows = new List<string>();
            Text text = o.GetComponent<Text>();
            Image image = o.GetComponent<Image>();
            AudioSource sound = o.GetComponent<AudioSource>();
            Vector3 p = o.transform.position;
            Vector3 r = o.transform.eulerAngles;
            bool shown = Shown(o);
            if (shown && text != null)
                shows.Add(text.text?.Replace("\n", " "));
            if (shown && image != null)
            {
                Color c = image.color;
                shows.Add(image.sprite == null ? "no sprite" : "sprite " + image.sprite.name);
                if (c.r != 1 || c.g != 1 || c.b != 1 || c.a != 1)
                    shows.Add("colour " + Format(c.r, c.g, c.b, c.a));
                if (p.x != 0 || p.y != 0 || p.z != 0)
                    shows.Add("at " + Format(p.x, p.y, p.z));
                if (r.x != 0 || r.y != 0 || r.z != 0)
                    shows.Add("turned " + Format(r.x, r.y, r.z));
            }
            if (sound != null)
                shows.Add("sound " + (sound.clip == null ? "none" : sound.clip.name) + (sound.isPlaying ? " playing" : " stopped"));
            if (shows.Count > 0)
                screen.AppendLine(o.name + ": " + string.Join(", ", shows));
        }
        return screen.ToString();
    }
}
