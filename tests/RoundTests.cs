/*
 * Exercises the scenes around a round: the gift bubble's ad, the paused scene, watchads and
 * gameover once lives run out, buying a continue, and the win screen. The ad command chooses how
 * later ads end (Finished, Skipped, Failed or off), so each test picks an outcome before the press
 * that shows an ad. Summing the gift prefs counts the gifts given, and counting the open gift
 * panels counts the panels shown. Win saves chosen values and loads win with time stopped.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The gift ad, the pause menu, out of lives, game over and the win screen.</summary>
public class RoundTests
{
    /// <summary>
    /// Each gift ends up in one of these prefs, so their sum after an ad is the number of gifts it
    /// gave.
    /// </summary>
    static readonly string[] giftKeys = { "allgamecoin", "bubbledoubler", "bubblecrusher", "speedreducer", "bubblefreezer" };
    static readonly string[] giftPanels = { "freeCoinsCanvas", "freeBubbleDoubler", "freeBubbleCrusher", "freeBubbleLimiter", "freeBubbleFreezer" };

    [Fact]
    public void GiftAdGivesOneGiftAndShowsItsPanel()
    {
        Levels.Playing();
        // The gift bubble is present 0.2 s into play. Tapping it opens showAds and stops both time
        // and the bubbles.
        Play.Do("wait 0.2", "tap giftbubble(Clone)", "wait 0.02");
        Assert.True(Play.On("showAds"));
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, Bubbles.pauseMaster);
        Play.Do("press MainScript.PlayGiftAds", "wait 0.02");
        // A finished ad gives exactly one gift and opens exactly one panel, then closes showAds
        // and resets giftNumber to -1.
        Assert.Equal(1, giftKeys.Sum(Play.Pref));
        Assert.Equal(1, giftPanels.Count(Play.On));
        Assert.False(Play.On("showAds"));
        Assert.Equal(-1, ShowAds.giftNumber);
        // clearAllCanvas closes the gift panel and starts time and the bubbles again.
        Play.Do("press MainScript.clearAllCanvas", "wait 0.02");
        Assert.Equal(0, giftPanels.Count(Play.On));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Bubbles.pauseMaster);
    }

    [Theory]
    [InlineData("Skipped")]
    [InlineData("Failed")]
    [InlineData("off")]
    public void GiftAdNotFinishedGivesNothingAndResumes(string result)
    {
        Levels.Playing();
        // For these outcomes no gift or panel appears, and play resumes with the pauseandguide
        // canvas on and time and the bubbles running.
        Play.Do("ad " + result, "wait 0.2", "tap giftbubble(Clone)", "wait 0.02", "press MainScript.PlayGiftAds", "wait 0.02");
        Assert.Equal(0, giftKeys.Sum(Play.Pref));
        Assert.Equal(0, giftPanels.Count(Play.On));
        Assert.True(Play.On("pauseandguide"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Bubbles.pauseMaster);
    }

    [Fact]
    public void NoGiftBubbleWithoutAnAd()
    {
        Play.Home();
        // With ads off, no gift bubble exists 1 s after the level's 3 s hold ends.
        Play.Do("ad off", "press controller.playGame", "wait 0.1", "tap b1(Clone)", "wait 4");
        Assert.Null(GameObject.Find("giftbubble(Clone)"));
    }

    [Fact]
    public void PauseMenu()
    {
        Levels.Playing();
        // Pausing changes controller4.effects, and muteSoundEffects puts it back to the value it
        // had before the pause.
        int effects = controller4.effects;
        Play.Do("press maincontroller.pause", "wait 0.1");
        Assert.NotEqual(effects, controller4.effects);
        Assert.True(Play.On("showAdsCanvas"));
        Play.Do("press controller4.muteSoundEffects");
        Assert.Equal(effects, controller4.effects);
        // Each press toggles the volume between 0 and 1 and opens a modal that says which state
        // the sound is already in.
        Play.Do("press controller4.mutebackGroundMusic");
        Assert.Equal(0, AudioListener.volume);
        Assert.True(Play.On("soundMute"));
        Assert.Equal("Back ground sound already turned off", Play.Text("soundMuteText"));
        Play.Do("press controller4.mutebackGroundMusic");
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal("Back ground sound already turned on", Play.Text("soundMuteText"));
        Play.Do("press controller4.closeModal");
        Assert.False(Play.On("soundMute"));
        // The first gift ad, with no outcome set, gives 10 coins; the skipped one adds nothing, so
        // 10 remain.
        Play.Do("press controller4.showGiftAds", "ad Skipped", "press controller4.showGiftAds");
        Assert.Equal(10, Play.Pref("allgamecoin"));
        Play.Do("press controller4.play", "wait 0.1");
        Assert.False(Play.Loaded("paused"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Bubbles.pauseMaster);
        Assert.Equal(1, controller3.pausebubbles);
        // The shop opened from pause loads with time still stopped.
        Play.Do("press maincontroller.pause", "wait 0.1", "press controller4.shop", "wait 0.1");
        Assert.True(Play.Loaded("shop"));
        Assert.Equal(0, Time.timeScale);
        // Each press in a freshly loaded paused scene reaches its target scene and sets time scale
        // back to 1.
        foreach (var (press, scene) in new[] { ("home", "home"), ("replay", "game"), ("levelpage", "levels1") })
        {
            SceneManager.LoadScene("paused");
            Play.Do("wait 0.1", "press controller4." + press, "wait 0.1");
            Assert.Equal(scene, Play.Active());
            Assert.Equal(1, Time.timeScale);
        }
    }

    [Fact]
    public void EscapeInThePauseMenuGoesHome()
    {
        // On an Android start, Escape in paused leads home.
        Play.Home(android: true);
        SceneManager.LoadScene("paused");
        Play.Do("wait 0.1", "key Escape 0.1");
        Assert.Equal("home", Play.Active());
    }

    [Fact]
    public void OutOfLivesAndGameOver()
    {
        Levels.Playing();
        // At 0 lives a top-line hit loads watchads; replay unloads it and carries on in level 1.
        PlayerPrefs.SetInt("gameLifeHolder", 0);
        Levels.Spawn(Levels.Creator("BubbleCreator"), "sm1", 0, 4.2f);
        Host.Run(0.2f);
        Assert.True(Play.Loaded("watchads"));
        Play.Do("press gameoverScript.replay", "wait 0.1");
        Assert.False(Play.Loaded("watchads"));
        Assert.Equal("Level 1", Play.Text("levelText"));
        Play.Do("press MainScript.exitGame", "wait 0.1");
        Assert.True(Play.Loaded("gameover"));
        Assert.Equal(0, Time.timeScale);
        Play.Do("press gameoverScript.levelscene", "wait 0.1");
        Assert.Equal("levels1", Play.Active());
        Assert.Equal(1, Time.timeScale);
        Levels.Playing();
        Play.Do("press MainScript.exitGame", "wait 0.1", "ad off", "press gameoverScript.home", "wait 0.1");
        Assert.Equal("home", Play.Active());

        // In arcade, two bubbles that reach the top together at 0 lives load watchads only once.
        PlayerPrefs.SetInt("bestscore", 5);
        Play.Do("press controller.Arcade", "wait 0.1");
        PlayerPrefs.SetInt("gameLifeHolder", 0);
        var arcade = Play.Find<mainScript>().BubbleCreator.GetComponent<MakeBubbles>();
        Levels.Spawn(arcade, "sm1", -3, 4.2f);
        Levels.Spawn(arcade, "sm1", 3, 4.2f);
        Host.Run(0.2f);
        Assert.Single(Host.Screen().Split('\n'), l => l == "scene watchads");
        Play.Do("press gameoverScript.replay", "wait 0.1");
        Assert.Equal("game", Play.Active());
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData("Finished", true)]
    [InlineData("Skipped", true)]
    [InlineData("Failed", false)]
    public void AdAfterGameOverRefillsLives(string result, bool resumes)
    {
        Levels.Playing();
        var creator = Levels.Creator("BubbleCreator");
        // Four bubbles at x -6, -3, 0 and 3 with y 4.2 cost three lives and one more, so watchads
        // loads.
        for (int i = 0; i < 4; i++) Levels.Spawn(creator, "sm1", 3 * i - 6, 4.2f);
        Play.Do("wait 0.2");
        Assert.True(Play.Loaded("watchads"));
        // The ad shown from gameover refills 3 lives and resumes when Finished or Skipped; on
        // Failed gameover stays with time stopped. The next tap scores only when play resumed.
        Play.Do("press MainScript.exitGame", "wait 0.1", "ad " + result, "press GameActions.IsAdsReady", "wait 0.1");
        Assert.Equal(!resumes, Play.Loaded("gameover"));
        Assert.Equal(resumes ? 1 : 0, Time.timeScale);
        Assert.Equal(resumes ? 3 : 0, Play.Pref("gameLifeHolder"));
        Levels.Spawn(creator, "sm2");
        Play.Do("tap sm2(Clone)");
        Assert.Equal(resumes ? 1 : 0, MainScript.gameScore);
    }

    [Theory]
    [InlineData(199)]
    [InlineData(200)]
    public void ContinueCostsTwoHundredSavedCoins(int coins)
    {
        Levels.Playing();
        PlayerPrefs.SetInt("allgamecoin", coins);
        PlayerPrefs.SetInt("gameLifeHolder", 0);
        // Exactly 200 coins pays: coins drop to 0, lives go back to 3 and time runs. With 199
        // buycoin shows and time scale stays 0.
        Play.Do("press MainScript.buyCoinPopUp", "wait 0.02");
        bool bought = coins >= 200;
        Assert.Equal(bought ? 0 : coins, Play.Pref("allgamecoin"));
        Assert.Equal(bought ? 3 : 0, Play.Pref("gameLifeHolder"));
        Assert.Equal(!bought, Play.On("buycoin"));
        Assert.Equal(bought ? 1 : 0, Time.timeScale);
    }

    /// <summary>The win screen in its first frame: time stopped, so that only Update has set the texts.</summary>
    static void Win(int lives, int score, int best)
    {
        // Lives, score and best vary by test, while stage 4, 5 coins and level 20 stay fixed for
        // the asserts.
        Play.Home();
        PlayerPrefs.SetInt("gameLifeHolder", lives);
        PlayerPrefs.SetInt("bbscore", score);
        PlayerPrefs.SetInt("bestscore", best);
        PlayerPrefs.SetInt("stage", 4);
        PlayerPrefs.SetInt("allgamecoin", 5);
        PlayerPrefs.SetInt("gamelevel", 20);
        Time.timeScale = 0;
        SceneManager.LoadScene("win");
        Host.Run(Host.FrameLength);
    }

    [Fact]
    public void WinScreen()
    {
        Win(1, 30, 0);
        // With 1 life, only the first of the three stars is filled.
        Assert.Equal(1, Play.Fill("star1"));
        Assert.Equal(0, Play.Fill("star2"));
        Assert.Equal(0, Play.Fill("star3"));
        Assert.Equal("Stage 4", Play.Text("stageText"));
        Assert.Equal("5", Play.Text("coinText"));
        // Stage 4 is saved as beststage.
        Assert.Equal(4, Play.Pref("beststage"));
        // The gift ad adds 10 coins to the 5 shown, giving 15.
        Play.Do("press winScript.showGiftAds", "wait 0.02");
        Assert.Equal("15", Play.Text("coinText"));
        Play.Do("press winScript.notAvaible");
        Assert.True(Play.On("notAvailable"));
        Play.Do("press winScript.closeNotAvailable");
        Assert.False(Play.On("notAvailable"));
        foreach (var (press, scene) in new[] { ("homepage", "home"), ("restart", "game"), ("levelScene", "levels1") })
        {
            SceneManager.LoadScene("win");
            Play.Do("wait 0.1", "press winScript." + press, "wait 0.1");
            Assert.Equal(scene, Play.Active());
        }
        SceneManager.LoadScene("win");
        // nextlevel raises gamelevel from 20 to 21, sets 1000 points and loads main.
        Play.Do("wait 0.1", "tap nextlevel", "wait 0.1");
        Assert.Equal("main", Play.Active());
        Assert.Equal(21, Play.Pref("gamelevel"));
        Assert.Equal(1000, Play.Pref("GetPoints"));
        // The 4 s wait lets the level page press reach levels1.
        Play.Do("press maincontroller.pause", "wait 0.1", "press controller4.levelpage", "wait 4");
        Assert.Equal("levels1", Play.Active());

        Win(1, 30, 0);
        // Even with ads off, restart reaches game with time scale 1.
        Play.Do("ad off", "press winScript.restart", "wait 0.1");
        Assert.Equal("game", Play.Active());
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData(0, "Great Start :)", "Best Score", 30)]
    [InlineData(20, "Congratulations :)", "Old Score", 20)]
    [InlineData(30, "Congratulations :)", "Best Score", 30)]
    [InlineData(40, "Oops Nice Try :(", "Best Score", 40)]
    public void WinScoreAgainstBest(int best, string message, string bestLabel, int bestShown)
    {
        // Against a score of 30, a best of 0 gives Great Start, 20 and 30 give Congratulations,
        // and 40 gives Oops. bestText reads Old Score only when 20 is beaten, and the pref keeps
        // the larger value.
        Win(3, 30, best);
        Assert.Equal(message, Play.Text("congratulationsText"));
        Assert.Equal(bestLabel, Play.Text("bestText"));
        Assert.Equal(bestShown.ToString(), Play.Text("best"));
        Assert.Equal("30", Play.Text("score"));
        Assert.Equal(System.Math.Max(best, 30), Play.Pref("bestscore"));
    }
}
