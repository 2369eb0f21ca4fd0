/*
 * Exercises level pages and the main level scene. It checks which buttons and locks a page shows
 * from the saved unlock keys, what a level button stores before main loads, and how bubbles,
 * lives, power-ups, coin bubbles and overlays behave during play. Tests reach main through
 * Levels.Start or Levels.Playing and place chosen prefabs with Levels.Spawn rather than waiting
 * for random ones. The score is read from the static MainScript.gameScore and the lives from the
 * gameLifeHolder pref. Bubbles spawned at y 4.2 reach the top line within 0.2 s.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Level pages, starting and playing a level, power-ups, coin bubbles, overlays.</summary>
public class LevelTests
{
    [Fact]
    public void PageShowsUnlockedLevelsAndLoading()
    {
        Play.Home();
        // Setting key b2 to 1 unlocks level 2, so its button shows and lock2 does not, while level
        // 3 stays locked.
        PlayerPrefs.SetInt("b2", 1);
        Play.Do("press controller.playGame", "wait 0.1");
        Assert.NotNull(GameObject.Find("b1(Clone)"));
        Assert.NotNull(GameObject.Find("b2(Clone)"));
        Assert.Null(GameObject.Find("b3(Clone)"));
        Assert.Null(GameObject.Find("lock2(Clone)"));
        Assert.NotNull(GameObject.Find("lock3(Clone)"));
        Assert.False(Play.On("loadCanvas"));
        Play.Do("tap b2(Clone)", "wait 0.3");
        Assert.True(Play.On("loadCanvas"));
        Assert.Equal("Loading...", Play.Text("loadingText"));
        // The loading text's alpha is read now and is expected to be 0.2 higher 0.2 s later, a
        // fade-in of 1 per second.
        float alpha = GameObject.Find("loadingText").GetComponent<UnityEngine.UI.Text>().color.a;
        Host.Run(0.2f);
        Assert.Equal(alpha + 0.2f, GameObject.Find("loadingText").GetComponent<UnityEngine.UI.Text>().color.a, 2);
    }

    [Fact]
    public void SecondPageShowsItsFirstLevelOnceUnlocked()
    {
        Play.Home();
        // On page two, unlocking b21 shows its button without a lock, while 22 stays locked.
        PlayerPrefs.SetInt("b21", 1);
        Play.Do("press controller.playGame", "wait 0.1", "press controller2.levels2", "wait 0.1");
        Assert.NotNull(GameObject.Find("b21(Clone)"));
        Assert.Null(GameObject.Find("lock21(Clone)"));
        Assert.NotNull(GameObject.Find("lock22(Clone)"));
    }

    [Fact]
    public void LevelButtonStoresItsTargetsAndLoadsMainAfterThreeSeconds()
    {
        Play.Home();
        PlayerPrefs.SetInt("b22", 1);
        Play.Do("press controller.playGame", "wait 0.1", "press controller2.levels2", "wait 0.1", "tap b22(Clone)");
        // Level 22's button saves its level, 3 lives, 150 coins and 1300 points as soon as it is
        // tapped. Main loads only after 3 s: levels2 is still active at 2.9 s and main at 3.1 s.
        Assert.Equal(22, Play.Pref("gamelevel"));
        Assert.Equal(3, Play.Pref("gameLife"));
        Assert.Equal(150, Play.Pref("GetCoins"));
        Assert.Equal(1300, Play.Pref("GetPoints"));
        Host.Run(2.9f);
        Assert.Equal("levels2", Play.Active());
        Host.Run(0.2f);
        Assert.Equal("main", Play.Active());
        Assert.Equal("Level 22", Play.Text("levelText"));
        Assert.Equal(0, levelScript.loadNum);
        // levels1 is loaded directly so its back button can be checked on its own.
        SceneManager.LoadScene("levels1");
        Play.Do("wait 0.1", "tap back", "wait 0.1");
        Assert.Equal("home", Play.Active());
    }

    [Fact]
    public void LevelIsPlayedToItsWin()
    {
        Play.Home();
        // The saved last score 7 is expected on the target card as "Last Score 7".
        PlayerPrefs.SetInt("score1", 7);
        PlayerPrefs.SetInt("blue", 1);
        // A short spawn interval lets 100 frames produce every bubble kind.
        MakeBubbles.interval = 0.02f;
        Play.Do("press controller.playGame", "wait 0.1", "tap b1(Clone)", "wait 3.1");
        Assert.Equal("Level 1", Play.Text("levelText"));
        Assert.Equal("Get 50 Bubbles", Play.Text("ScoreText"));
        Assert.Equal("Last Score 7", Play.Text("coinText"));
        Assert.True(Play.On("TargetBoard"));
        Assert.Equal(1, Play.Fill("life1"));
        // 0.3 s after the target card appears, time is stopped while the card stays up.
        Host.Run(0.3f);
        Assert.Equal(0, Time.timeScale);
        Play.Do("press maincontroller.closetargetcanvas");
        Assert.False(Play.On("TargetBoard"));
        Assert.Equal(1, Time.timeScale);
        var creator = Levels.Creator("BubbleCreator");
        var seen = new HashSet<string>();
        for (int i = 0; i < 100; i++)
        {
            Host.Run(Host.FrameLength);
            // Each live bubble is keyed by the first two letters of its name plus 7 when the third
            // character is '7', so sm1 gives sm and lg7 gives lg7. Lives are topped up every frame
            // so that bubbles reaching the top do not end the level.
            foreach (var b in Host.LiveComponents().OfType<Bubbles>()) seen.Add(b.name.Substring(0, 2) + (b.name[2] == '7' ? "7" : ""));
            PlayerPrefs.SetInt("gameLifeHolder", 3);
        }
        Assert.Superset(new HashSet<string> { "sm", "md", "lg", "sm7", "md7", "lg7" }, seen);
        MakeBubbles.interval = 1;
        // 99 lives and a 1 s interval keep the level going with few new bubbles while single
        // bubbles are tapped.
        PlayerPrefs.SetInt("gameLifeHolder", 99);
        foreach (var b in Host.LiveComponents().OfType<Bubbles>()) Object.Destroy(b.gameObject);
        // Only lg1 is spawned, yet md1 and then sm1 can be tapped after it, so a large bubble
        // breaks down through medium to small. The three taps score 1 each, for 3.
        Levels.Spawn(creator, "lg1");
        Play.Do("tap lg1(Clone)");
        Play.Do("tap md1(Clone)");
        Play.Do("tap sm1(Clone)", "wait 0.02");
        Assert.Equal(3, MainScript.gameScore);
        Assert.Equal("3", Play.Text("scores"));
        // A score of 49 plus one tap meets the 50 target. The bubble and power-up creators go, the
        // coin creator appears, main is still active 9.9 s after the tap, and win is active at
        // 10.1 s.
        MainScript.gameScore = 49;
        Levels.Spawn(creator, "sm1");
        Play.Do("tap sm1(Clone)", "wait 0.1");
        Assert.Null(GameObject.Find("BubbleCreator(Clone)"));
        Assert.Null(GameObject.Find("PowerUpsCreator(Clone)"));
        Assert.NotNull(GameObject.Find("BubbleCoinCreator(Clone)"));
        Host.Run(9.8f);
        Assert.Equal("main", Play.Active());
        Host.Run(0.2f);
        Assert.Equal("win", Play.Active());
        // Winning saves 50 as level 1's score and unlocks b2.
        Assert.Equal(50, Play.Pref("score1"));
        Assert.Equal(1, Play.Pref("b2"));
    }

    [Fact]
    public void TopLineCostsALifeAndHeartsFollowTheCount()
    {
        Levels.Playing();
        // A small bubble at y 4.2 hits the top line within 0.2 s. It takes lives from 3 to 2 and
        // empties the first heart.
        Levels.Spawn(Levels.Creator("BubbleCreator"), "sm1", 0, 4.2f);
        Host.Run(0.2f);
        Assert.Equal(2, Play.Pref("gameLifeHolder"));
        Assert.Equal(0, Play.Fill("life1"));
        Assert.Equal(1, Play.Fill("life2"));
        // The hearts follow the pref one frame later: a value of 1 also empties life2, and 3 fills
        // both again.
        PlayerPrefs.SetInt("gameLifeHolder", 1);
        Host.Run(Host.FrameLength);
        Assert.Equal(0, Play.Fill("life2"));
        PlayerPrefs.SetInt("gameLifeHolder", 3);
        Host.Run(Host.FrameLength);
        Assert.Equal(1, Play.Fill("life1"));
        Assert.Equal(1, Play.Fill("life2"));
        // With 0 lives, one more top-line hit stops time and loads watchads.
        PlayerPrefs.SetInt("gameLifeHolder", 0);
        Levels.Spawn(Levels.Creator("BubbleCreator"), "sm1", 0, 4.2f);
        Host.Run(0.2f);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Play.Loaded("watchads"));
    }

    [Fact]
    public void BonusBubblePassesTheTopLineFree()
    {
        Levels.Playing();
        // The heart bonus crosses the same line without costing a life and is not destroyed.
        var heart = Levels.Spawn(Levels.Creator("PowerUpsCreator"), "bubbleheart", 0, 4.2f);
        Host.Run(0.2f);
        Assert.Equal(3, Play.Pref("gameLifeHolder"));
        Assert.True(heart != null);
    }

    [Fact]
    public void PowerUps()
    {
        Levels.Playing();
        var powerUps = Levels.Creator("PowerUpsCreator");
        var small = Levels.Creator("BubbleCreator");
        // A small bubble is placed at the origin. Tapping the crusher scores 10, the origin bubble
        // is gone within 0.1 s, and the crusher object exists then but is gone by 0.9 s.
        var near = Levels.Spawn(small, "sm1", 0, 0);
        Levels.Spawn(powerUps, "bubblecrusher");
        Play.Do("tap bubblecrusher(Clone)");
        Assert.Equal(10, MainScript.gameScore);
        Host.Run(0.1f);
        Assert.True(near == null);
        Assert.NotNull(GameObject.Find("crusher(Clone)"));
        Host.Run(0.8f);
        Assert.Null(GameObject.Find("crusher(Clone)"));

        // The freezer holds this bubble's vertical speed unchanged for 0.9 s. By 1.2 s freeze is
        // off and the bubble rises faster than it did while frozen.
        var rising = Levels.Spawn(small, "sm2", -6, -4).GetComponent<Rigidbody2D>();
        Levels.Spawn(powerUps, "bubblefreezer");
        Play.Do("tap bubblefreezer(Clone)");
        float speed = rising.velocity.y;
        Host.Run(0.9f);
        Assert.Equal(speed, rising.velocity.y);
        Host.Run(0.3f);
        Assert.False(Bubbles.freeze);
        Assert.True(rising.velocity.y > speed);

        // With the doubler on, one small tap adds 2, taking the score from 10 to 12.
        Levels.Spawn(powerUps, "bubbledoubler");
        Play.Do("tap bubbledoubler(Clone)");
        Levels.Spawn(small, "sm3");
        Play.Do("tap sm3(Clone)");
        Assert.Equal(12, MainScript.gameScore);

        PlayerPrefs.SetInt("gameLifeHolder", 1);
        // Starting from 1 life, each heart adds one up to 3, a third heart leaves 3, and a bomb
        // takes one away.
        foreach (var (name, lives) in new[] { ("bubbleheart", 2), ("bubbleheart", 3), ("bubbleheart", 3), ("bubbleBomb", 2) })
        {
            Levels.Spawn(powerUps, name);
            Play.Do("tap " + name + "(Clone)");
            Assert.Equal(lives, Play.Pref("gameLifeHolder"));
        }
        PlayerPrefs.SetInt("gameLifeHolder", 1);
        // The all-hearts bubble fills lives from 1 straight to 3.
        Levels.Spawn(powerUps, "bubbleheartall");
        Play.Do("tap bubbleheartall(Clone)");
        Assert.Equal(3, Play.Pref("gameLifeHolder"));
        Levels.Spawn(powerUps, "speedreducer");
        Levels.Spawn(powerUps, "bubblecoin 1");
        Play.Do("tap speedreducer(Clone)", "tap bubblecoin 1(Clone)");
        // The speed reducer and coin bubbles each leave 1 in their pref.
        Assert.Equal(1, Play.Pref("speedreducer"));
        Assert.Equal(1, Play.Pref("allgamecoin"));

        // A bomb at 0 lives ends play: time scale and pauseMaster both drop to 0 and watchads
        // loads.
        PlayerPrefs.SetInt("gameLifeHolder", 0);
        Levels.Spawn(powerUps, "bubbleBomb");
        Play.Do("tap bubbleBomb(Clone)", "wait 0.1");
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, Bubbles.pauseMaster);
        Assert.True(Play.Loaded("watchads"));
    }

    [Fact]
    public void DoublerEndsWithItsLevel()
    {
        // After a fresh level start, a tap is worth 1 again, so the doubler does not carry over to
        // the new level.
        Levels.Playing();
        Levels.Spawn(Levels.Creator("PowerUpsCreator"), "bubbledoubler");
        Play.Do("tap bubbledoubler(Clone)");
        Levels.Playing();
        Levels.Spawn(Levels.Creator("BubbleCreator"), "sm1");
        Play.Do("tap sm1(Clone)");
        Assert.Equal(1, MainScript.gameScore);
    }

    [Fact]
    public void NoTapCountsWhilePaused()
    {
        Levels.Playing();
        // While paused, a tap neither scores nor destroys the bubble.
        Play.Do("press maincontroller.pause", "wait 0.1");
        var bubble = Levels.Spawn(Levels.Creator("BubbleCreator"), "sm1");
        Play.Do("tap sm1(Clone)", "wait 0.1");
        Assert.Equal(0, MainScript.gameScore);
        Assert.True(bubble != null);
    }

    [Fact]
    public void CoinRoundBubbles()
    {
        Levels.Playing();
        var coins = GameObject.Find("MainScript").GetComponent<MainScript>().BubbleCoinCreator.GetComponent<MakeBubbles>();
        PlayerPrefs.SetInt("gameLifeHolder", 1);
        // In the coin round a coin bubble adds 1 coin, a heart adds a life, the all-hearts bubble
        // fills to 3, and a heart at 3 stays at 3.
        foreach (var (name, key, value) in new[] { ("bubblecoin 1", "allgamecoin", 1), ("bubbleheart", "gameLifeHolder", 2), ("bubbleheartall", "gameLifeHolder", 3), ("bubbleheart", "gameLifeHolder", 3) })
        {
            Levels.Spawn(coins, name);
            Play.Do("tap " + name + "(Clone)");
            Assert.Equal(value, Play.Pref(key));
        }
        // With pauseMaster 0 a coin tap adds nothing, so coins stay at 1. It is set back to 1
        // afterwards because statics are shared global state.
        MainScript.pauseMaster = 0;
        Levels.Spawn(coins, "bubblecoin 1");
        Play.Do("tap bubblecoin 1(Clone)");
        Assert.Equal(1, Play.Pref("allgamecoin"));
        MainScript.pauseMaster = 1;
    }

    [Fact]
    public void LevelOverlays()
    {
        Levels.Start();
        // The guide sets pauseMaster to 0 and hiding it sets 1. Settings stops time, and muting
        // closes settings and starts time again.
        Play.Do("press maincontroller.guide");
        Assert.True(Play.On("HowToPlay"));
        Assert.Equal(0, Bubbles.pauseMaster);
        Play.Do("press maincontroller.hidehowtobtn");
        Assert.False(Play.On("HowToPlay"));
        Assert.Equal(1, Bubbles.pauseMaster);
        Play.Do("press maincontroller.closetargetcanvas");
        Assert.False(Play.On("TargetBoard"));
        Play.Do("press maincontroller.showSetting");
        Assert.True(Play.On("Settings"));
        Assert.Equal(0, Time.timeScale);
        Play.Do("press maincontroller.muteSound");
        Assert.Equal(0, AudioListener.volume);
        Assert.False(Play.On("Settings"));
        Assert.Equal(1, Time.timeScale);
        // Pause loads paused next to main, with time scale and pauseMaster at 0. Going home from
        // there brings time scale back to 1.
        Play.Do("press maincontroller.pause", "wait 0.1");
        Assert.True(Play.Loaded("paused"));
        Assert.Equal("main", Play.Active());
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, Bubbles.pauseMaster);
        Play.Do("press maincontroller.home", "wait 0.1");
        Assert.Equal("home", Play.Active());
        Assert.Equal(1, Time.timeScale);
    }
}
