/*
 * Exercises the home scene and the menus, dialogs and settings reached from it, driving the game
 * with Play.Home and text commands and then reading canvases, texts, PlayerPrefs and the active
 * scene. Most checks begin from a fresh home, and a short wait after each press gives a scene time
 * to load before it is read. Static values such as Bubbles.speed, MakeBubbles.interval and
 * Time.timeScale are shared across scenes, so the tests dirty them and then expect home to reset
 * them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The home screen, its decorations, the menus and the sound settings.</summary>
public class HomeTests
{
    [Fact]
    public void HomeResetsTheRoundAndShowsSavedResults()
    {
        Play.Home();
        PlayerPrefs.SetInt("allgamecoin", 12);
        PlayerPrefs.SetInt("bestscore", 40);
        PlayerPrefs.SetInt("beststage", 3);
        // These statics are set to other values before home is loaded again, so the asserts that
        // follow show that loading home resets them.
        Bubbles.speed = 3;
        MakeBubbles.interval = 0.2f;
        Bubbles.pauseMaster = 1;
        Time.timeScale = 0.5f;
        SceneManager.LoadScene("home");
        Host.Run(0.1f);
        Assert.Equal(1, Bubbles.speed);
        Assert.Equal(1, MakeBubbles.interval);
        Assert.Equal(0, Bubbles.pauseMaster);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Play.On("closeGamePanel"));
        Assert.Equal("12", Play.Text("coinText"));
        Assert.Equal("Best Score 40 :: Stage 3", Play.Text("status"));
        // The coin pref changes after the load, and one frame later the coin text shows 15, so
        // that text follows the pref from frame to frame rather than only at load.
        PlayerPrefs.SetInt("allgamecoin", 15);
        Host.Run(Host.FrameLength);
        Assert.Equal("15", Play.Text("coin"));
        Play.Do("press homeScript.backgroundSound", "press homeScript.effectSound");
        Assert.Equal("Yes", Play.Text("backgroundTXT"));
        Assert.Equal("Yes", Play.Text("soundEffectTXT"));
    }

    [Fact]
    public void DecorationsMove()
    {
        Play.Home();
        var camera = Camera.main;
        var colors = Play.Find<colorSwatch>().colors;
        // The camera starts on one of the swatch colours. It is then set to black so that the next
        // colour change can be timed.
        Assert.Contains(camera.backgroundColor, colors);
        camera.backgroundColor = new Color(0, 0, 0);
        var rising = GameObject.Find("homeBubble");
        var shaking = GameObject.Find("shakingBubble").transform;
        var background = GameObject.Find("background").transform;
        // After 1 s the rising bubble moves up at about 1, the shaking bubble sits near y -6.005
        // and is turned about 1 degree, and the background has slid about 0.1 to the left.
        Host.Run(1);
        Assert.Equal(1, rising.GetComponent<Rigidbody2D>().velocity.y, 1);
        Assert.Equal(-6.005f, shaking.position.y, 3);
        Assert.Equal(1, shaking.rotation.eulerAngles.z, 1);
        Assert.Equal(-0.1f, background.position.x, 2);
        // The background is pushed far left to -4000.05, yet one second later it is expected back
        // near -0.1, so its scrolling restarts instead of carrying on from there.
        background.position = new Vector3(-4000.05f, 0, 0);
        Host.Run(1);
        Assert.Equal(-6, shaking.position.y, 3);
        Assert.Equal(-0.1f, background.position.x, 1);
        // The camera stays black at a total of 4.9 s and shows a swatch colour again by 5.1 s,
        // which brackets the colour change near 5 s.
        Host.Run(2.9f);
        Assert.Equal(new Color(0, 0, 0), camera.backgroundColor);
        Host.Run(0.2f);
        Assert.Contains(camera.backgroundColor, colors);
        var steered = GameObject.Find("steeredBubble");
        // Held keys steer this bubble. Up for 0.1 s sets its upward speed to 10, left for 1 s
        // turns it to about 10 degrees, and down for one frame gives it a sideways speed above 1.
        Host.HoldKey(KeyCode.UpArrow, 0.1f);
        Assert.Equal(10, steered.GetComponent<Rigidbody2D>().velocity.y, 3);
        Host.HoldKey(KeyCode.LeftArrow, 1);
        Assert.Equal(10, steered.transform.rotation.eulerAngles.z, 0);
        Host.HoldKey(KeyCode.DownArrow, Host.FrameLength);
        Assert.True(steered.GetComponent<Rigidbody2D>().velocity.x > 1);
        // After about 21 s in total on home, time scale is expected to be 0.
        Host.Run(15);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void LevelsStartTimeAgainAfterTheHoldLine()
    {
        Play.Home();
        // 25 s on home stops time. The 4 s wait after the tap covers the level button's 3 s hold,
        // and main is still reached even though time was stopped.
        Play.Do("wait 25");
        Assert.Equal(0, Time.timeScale);
        Play.Do("press controller.playGame", "wait 0.1", "tap b1(Clone)", "wait 4");
        Assert.Equal("main", Play.Active());
    }

    [Fact]
    public void MenusOpenTheirScenes()
    {
        (string press, string scene)[] menus =
        {
            ("controller.Arcade", "game"), ("controller.Puzzle", "memory"), ("controller.Infinity", "infinity"),
            ("controller.playGame", "levels1"), ("controller.settings", "settings"), ("buttonNavigator.playGame", "levels"),
            ("buttonNavigator.ShowAds", "showads"), ("buttonNavigator.homeScene", "home"), ("controller2.back", "home"),
            ("controller2.levels2", "levels2"), ("controller2.levels5", "levels5"), ("controller2.home", "home"),
        };
        // Each entry starts from a fresh home. Presses on controller2 belong to the levels page,
        // so that page is opened first through controller.playGame.
        foreach (var (press, scene) in menus)
        {
            Play.Home();
            if (press.StartsWith("controller2")) Play.Do("press controller.playGame", "wait 0.1");
            Play.Do("press " + press, "wait 0.1");
            Assert.Equal(scene, Play.Active());
        }
        // The shop is loaded next to home rather than replacing it, so the active scene stays
        // home.
        Play.Home();
        Play.Do("press controller.shopBtn", "wait 0.1");
        Assert.True(Play.Loaded("shop"));
        Assert.Equal("home", Play.Active());
        Play.Do("press controller.closeGame");
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void WorldButtonsOfHome()
    {
        Play.Home();
        // The quit dialog stops time while it is loaded; cancel unloads it and sets time scale
        // back to 1.
        Play.Do("tap quit", "wait 0.1");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Play.Loaded("quit"));
        Play.Do("tap cancel", "wait 0.1");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Play.Loaded("quit"));
        Play.Do("tap settings", "wait 0.1");
        Assert.Equal("settings", Play.Active());
        Play.Home();
        Play.Do("tap play", "wait 0.1");
        Assert.Equal("levels", Play.Active());
        Play.Home();
        // Ok in the quit dialog must ask the host to quit.
        Play.Do("tap quit", "wait 0.1", "tap ok");
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void WayBackFromTheScenesWithNoScript()
    {
        Play.Home();
        Play.Do("tap settings", "wait 0.1", "tap back", "wait 0.1");
        Assert.Equal("home", Play.Active());
        // The shop's addMoreBtn leads home when ads are off and opens showads when they are on.
        foreach (var (ad, scene) in new[] { ("off", "home"), ("on", "showads") })
        {
            Play.Home();
            Play.Do("ad " + ad, "press controller.shopBtn", "wait 0.1", "tap addMoreBtn", "wait 0.1");
            Assert.Equal(scene, Play.Active());
        }
    }

    [Fact]
    public void AndroidKeysOpenTheCloseGamePanel()
    {
        Play.Home(android: true);
        // On an Android start, holding the Home key opens the close panel, and Escape on the
        // levels page returns home.
        Host.HoldKey(KeyCode.Home, 0.1f);
        Assert.True(Play.On("closeGamePanel"));
        Play.Do("press controller.hideCloseGame");
        Assert.False(Play.On("closeGamePanel"));
        Play.Do("press controller.playGame", "wait 0.1", "key Escape 0.1");
        Assert.Equal("home", Play.Active());
    }

    [Fact]
    public void SoundToggleAndSettingsCanvas()
    {
        Play.Home();
        Play.Do("tap play", "wait 0.1");
        var levels = Play.Find<controller2>();
        // Settings is enabled first so that hideSettings has something to turn off. The two
        // showSettings calls take the volume from 1 to 0 and then back to 1.
        levels.settings.enabled = true;
        levels.showSettings();
        Assert.Equal(0, AudioListener.volume);
        levels.showSettings();
        Assert.Equal(1, AudioListener.volume);
        levels.hideSettings();
        Assert.False(levels.settings.enabled);
    }

    [Fact]
    public void AnyOtherVolumeTogglesToOn()
    {
        Play.Home();
        Play.Do("tap play", "wait 0.1");
        // A volume of 0.5 is expected to toggle to 1, the same result a volume of 0 gives.
        AudioListener.volume = 0.5f;
        Play.Find<controller2>().showSettings();
        Assert.Equal(1, AudioListener.volume);
    }
}
