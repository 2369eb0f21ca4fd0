/*
 * Exercises the infinity round reached from home: its target card, scoring, coin bubbles, bomb,
 * level-ups, pause and game-over panels. Infinity saves a last score and best, opens the round and
 * by default closes the target card. Tap spawns a named prefab from a creator and taps its clone,
 * so each step plays from a known position instead of waiting for random bubbles. The static
 * gameScore is set directly to jump to a score threshold, and a frame or timed waits then show how
 * the round reacts.
 */
using UnityEngine;
using Xunit;

/// <summary>The infinity round.</summary>
public class InfinityTests
{
    /// <summary>
    /// The saved last score 12 and best 20 appear on the target card. Passing closeTarget false
    /// leaves the card up with time stopped.
    /// </summary>
    static infinityScript Infinity(bool closeTarget = true)
    {
        Play.Home();
        PlayerPrefs.SetInt("infinity", 12);
        PlayerPrefs.SetInt("infinitybest", 20);
        Play.Do("press controller.Infinity", "wait 1");
        if (closeTarget) Play.Do("press controller3.closetargetcanvas");
        return Play.Find<infinityScript>();
    }

    static void Tap(string name, MakeBubbles creator)
    {
        // The 0.02 s wait lets the tap reach the score texts and PlayerPrefs before anything is
        // asserted.
        Levels.Spawn(creator, name);
        Play.Do("tap " + name + "(Clone)", "wait 0.02");
    }

    [Fact]
    public void InfinityRound()
    {
        var round = Infinity(closeTarget: false);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Play.On("targetcanvas"));
        Assert.Equal("12", Play.Text("lastscore"));
        Assert.Equal("20", Play.Text("bestscore"));
        Assert.Equal("12", Play.Text("worldscore"));
        Play.Do("press controller3.guide", "press controller3.hidehowtobtn");
        Assert.True(Play.On("howtoplaycanvas2"));
        Play.Do("press controller3.hidehowtobtn2");
        Assert.False(Play.On("howtoplaycanvas2"));
        Assert.Equal(0, Time.timeScale);
        Play.Do("press controller3.closetargetcanvas", "wait 0.02");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Play.On("targetcanvas"));

        var bubbles = round.bubblesCreator.GetComponent<MakeBubbles>();
        Tap("bubble7", bubbles);
        Assert.Equal("1", Play.Text("ScoreText"));
        Assert.Equal(1, Play.Pref("infinity"));
        Tap("bubble8", round.bubbleCoinCreator.GetComponent<MakeBubbles>());
        Assert.Equal(1, Play.Pref("allgamecoin"));
        Assert.Equal("1", Play.Text("coinText"));
        // The bomb stops time, shows playon and sets pausebubbles to 0. With 200 coins saved, the
        // continue starts time and the bubbles again.
        Tap("bubbleBomb", bubbles);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Play.On("playon"));
        Assert.Equal(0, controller3.pausebubbles);
        PlayerPrefs.SetInt("allgamecoin", 200);
        Play.Do("press infinityScript.buyCoinPopUp");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, controller3.pausebubbles);

        // A score of 15 removes the bubble creator within one frame and sets speed 1.2. The coin
        // creator is there at 3 s, free coins at 4 s, the coin creator is gone by 13 s, and
        // level-up plus a new bubble creator exist by 16 s.
        infinityScript.gameScore = 15;
        Host.Run(Host.FrameLength);
        Assert.Null(GameObject.Find("bubblesCreator(Clone)"));
        Assert.Equal(1.2f, controller3.speed, 3);
        Host.Run(3);
        Assert.NotNull(GameObject.Find("bubbleCoinCreator(Clone)"));
        Host.Run(1);
        Assert.NotNull(GameObject.Find("freecoins(Clone)"));
        Host.Run(9);
        Assert.Null(GameObject.Find("bubbleCoinCreator(Clone)"));
        Host.Run(3);
        Assert.NotNull(GameObject.Find("levelup(Clone)"));
        Assert.NotNull(GameObject.Find("bubblesCreator(Clone)"));

        Play.Do("press controller3.guide");
        Assert.Equal(0, Time.timeScale);
        Play.Do("press controller3.hidehowtobtn", "press controller3.hidehowtobtn2");
        Assert.Equal(1, Time.timeScale);
        Play.Do("press controller3.pause", "wait 0.1");
        Assert.True(Play.Loaded("paused"));
        Assert.Equal(0, controller3.pausebubbles);
        // Play resumes from pause, and exit then shows game over. Replay resets the score to 0 and
        // reloads infinity with its target card up.
        Play.Do("press controller4.play", "wait 0.1", "press infinityScript.exitgame");
        Assert.True(Play.On("gameover"));
        Play.Do("press infinityScript.replay", "wait 0.1");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, infinityScript.gameScore);
        Assert.Equal("infinity", Play.Active());
        Assert.True(Play.On("targetcanvas"));
        Play.Do("press infinityScript.home", "wait 0.1");
        Assert.Equal("home", Play.Active());
    }

    [Fact]
    public void TargetsDouble()
    {
        // Scores of 15 and 29 both keep speed 1.2, and 30 raises it to 1.9, so the next target
        // after 15 is 30, twice the first.
        Infinity();
        infinityScript.gameScore = 15;
        Host.Run(Host.FrameLength);
        Assert.Equal(1.2f, controller3.speed, 3);
        infinityScript.gameScore = 29;
        Host.Run(Host.FrameLength);
        Assert.Equal(1.2f, controller3.speed, 3);
        infinityScript.gameScore = 30;
        Host.Run(Host.FrameLength);
        Assert.Equal(1.9f, controller3.speed, 3);
    }

    [Theory]
    [InlineData(25, 25)]
    [InlineData(18, 20)]
    public void ExitGameKeepsTheBest(int score, int best)
    {
        Infinity();
        // The saved best becomes the larger of the score and the stored 20: a score of 25 replaces
        // it, while 18 leaves 20.
        infinityScript.gameScore = score;
        Play.Do("press infinityScript.exitgame");
        Assert.Equal(best, Play.Pref("infinitybest"));
        Assert.Equal(best.ToString(), Play.Text("gameoverbestscore"));
        Assert.Equal(score.ToString(), Play.Text("gameoverlastscore"));
    }

    [Theory]
    [InlineData(199)]
    [InlineData(200)]
    public void ContinueCostsTwoHundredSavedCoins(int coins)
    {
        Infinity();
        PlayerPrefs.SetInt("allgamecoin", coins);
        Play.Do("press infinityScript.buyCoinPopUp");
        // Exactly 200 coins pays for the continue, leaving 0 and time scale 1. With 199 the coins
        // stay, buycoin shows and time scale is 0.
        bool bought = coins >= 200;
        Assert.Equal(bought ? 0 : coins, Play.Pref("allgamecoin"));
        Assert.Equal(!bought, Play.On("buycoin"));
        Assert.Equal(bought ? 1 : 0, Time.timeScale);
    }
}
