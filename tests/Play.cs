using System.Linq;
using UnityEngine;
using Xunit;

// The engine is global state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as play/ does and reads what the scenes hold.</summary>
static class Play
{
    /// <summary>A fresh start at "home" with PlayerPrefs in memory and a fixed seed.</summary>
    public static void Home(bool android = false) => Program.Start(null, 1, android);

    /// <summary>A scene of the test's own, loaded at once.</summary>
    public static void Scene(System.Action build)
    {
        Host.Reset();
        Host.Register("test", build);
        Host.Load("test");
    }

    public static void Do(params string[] commands)
    {
        foreach (var c in commands) Program.Command(c);
    }

    public static T Find<T>() where T : Component => Host.LiveComponents().OfType<T>().FirstOrDefault();

    public static string Text(string name) => GameObject.Find(name).GetComponent<UnityEngine.UI.Text>().text;
    public static bool On(string name) => GameObject.Find(name).GetComponent<Canvas>().enabled;
    public static float Fill(string name) => GameObject.Find(name).GetComponent<UnityEngine.UI.Image>().fillAmount;
    public static bool Loaded(string scene) => Host.Screen().Contains("scene " + scene + "\n") || Active() == scene;
    public static string Active() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
    public static int Pref(string key) => PlayerPrefs.GetInt(key);
}

/// <summary>Levels played from the pages, as a player gets there.</summary>
static class Levels
{
    /// <summary>Home, the first page, a tap on level 1, and its 3 s wait: "main" with the target card up and time stopped.</summary>
    public static void Start()
    {
        Play.Home();
        Play.Do("press controller.playGame", "wait 0.1", "tap b1(Clone)", "wait 3.5");
    }

    /// <summary>Start, the target card closed and the bubbles already on screen cleared.</summary>
    public static void Playing()
    {
        Start();
        Play.Do("press maincontroller.closetargetcanvas");
        foreach (var b in Host.LiveComponents().OfType<Bubbles>()) Object.Destroy(b.gameObject);
        Host.Run(Host.FrameLength);
    }

    public static MakeBubbles Creator(string name) => GameObject.Find(name + "(Clone)").GetComponent<MakeBubbles>();

    /// <summary>A clone of the first prefab of that name among the creator's arrays, at a point.</summary>
    public static GameObject Spawn(MakeBubbles creator, string name, float x = 6, float y = -2)
    {
        var prefab = creator.smallBubble.Concat(creator.mediumBubble).Concat(creator.largeBubble).First(p => p.name == name);
        return Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity);
    }
}
