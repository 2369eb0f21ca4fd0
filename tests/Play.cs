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
