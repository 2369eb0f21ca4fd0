/*
 * Drives the arcade round through the Play, Levels and Host helpers, which press buttons, tap
 * spawned objects, read texts, fills and prefs, and run simulated time. Each test starts from
 * Arcade, which opens home as on Android, stores a best score and presses the Arcade button. Tests
 * then change static fields of mainScript directly and check stage changes, panels, power-ups,
 * pausing and leaving.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The arcade round in "game".</summary>
public class ArcadeTests
{
    /// <summary>
    /// With a best score of 0 the round opens on the instruction panels and creates no
    /// BubbleCreator yet. With 5, a creator exists at once, as the other tests rely on.
    /// </summary>
    static mainScript Arcade(int best)
    {
        Play.Home(android: true);
        PlayerPrefs.SetInt("bestscore", best);
        Play.Do("press controller.Arcade", "wait 0.1");
        return Play.Find<mainScript>();
    }

    static GameObject Spawn(string name) => Levels.Spawn(Play.Find<mainScript>().BubbleCreator.GetComponent<MakeBubbles>(), name, 0, -3);

    [Fact]
    public void InstructionsFirstThenStages()
    {
        var arcade = Arcade(0);
        Assert.True(Play.On("bubblesinstruction"));
        Assert.Null(GameObject.Find("BubbleCreator(Clone)"));
        foreach (var (press, panel) in new[] { ("firstinstruction", "bubblescrusherinstruction"), ("secondinstruction", "bubblesdoublerinstruction"), ("thirdinstruction", "bubbleslifeinstruction") })
        {
            Play.Do("press mainScript." + press);
            Assert.True(Play.On(panel));
            // Counts the enabled Canvas fields of mainScript whose names end in "instruction", so
            // exactly one panel may show after each press.
            Assert.Equal(1, arcade.GetType().GetFields().Where(f => f.Name.EndsWith("instruction") && f.FieldType == typeof(Canvas)).Count(f => ((Canvas)f.GetValue(arcade)).enabled));
        }
        Play.Do("press mainScript.forthinstruction", "wait 2.5");
        Assert.False(Play.On("bubbleslifeinstruction"));
        Assert.NotNull(GameObject.Find("BubbleCreator(Clone)"));
        Assert.Equal(1, Play.Pref("stage"));

        // Score 9 plus one tapped sm1 gives 10, as the bbscore and scores checks show, and that
        // reaches stage 1's 10 points, so stage 2 begins.
        mainScript.gameScore = 9;
        Spawn("sm1");
        Play.Do("tap sm1(Clone)", "wait 0.02");
        Assert.Equal("Stage 2", Play.Text("stageText"));
        Assert.Equal("Stage 2", Play.Text("BigstageText"));
        Assert.Equal("Get 40 Bubbles", Play.Text("instruction"));
        Assert.Equal(1, Bubbles.speed);
        Assert.Equal(10, Play.Pref("bbscore"));
        Assert.Equal("10", Play.Text("scores"));
        // The info panel is expected on after 2.1 more seconds and off again 2 seconds later.
        Host.Run(2.1f);
        Assert.True(Play.On("info"));
        Host.Run(2);
        Assert.False(Play.On("info"));

        PlayerPrefs.SetInt("allgamecoin", 7);
        PlayerPrefs.SetInt("gameLifeHolder", 2);
        // One frame lets the stored coins and lives reach the screen: with 2 lives, life1 is empty
        // and life2 full.
        Host.Run(Host.FrameLength);
        Assert.Equal("7", Play.Text("coins[1]"));
        Assert.Equal(0, Play.Fill("life1"));
        Assert.Equal(1, Play.Fill("life2"));

        Object.Instantiate(Play.Find<mainScript>().giftCreator, new Vector3(6, -2, 0), Quaternion.identity);
        Play.Do("tap bubblegift(Clone)", "wait 0.02");
        Assert.True(Play.On("showAds"));
        Assert.Equal(0, Time.timeScale);
        Play.Do("press mainScript.closeGiftsPanel", "wait 0.1");
        Assert.False(Play.On("showAds"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Bubbles.pauseMaster);

        Levels.Spawn(Play.Find<mainScript>().PowerUpsCreator.GetComponent<MakeBubbles>(), "bubbledoubler");
        // The doubler stays 1 through 2.9 seconds and is 0 by 3.1; the second tap shows it can
        // start again.
        Play.Do("tap bubbledoubler(Clone)", "wait 2.9");
        Assert.Equal(1, powerUps.doubler);
        Host.Run(0.2f);
        Assert.Equal(0, powerUps.doubler);
        Levels.Spawn(Play.Find<mainScript>().PowerUpsCreator.GetComponent<MakeBubbles>(), "bubbledoubler");
        Play.Do("tap bubbledoubler(Clone)", "wait 2.9");
        Assert.Equal(1, powerUps.doubler);

        Play.Do("press mainScript.pause", "wait 0.1");
        Assert.True(Play.Loaded("paused"));
        Assert.False(Play.On("pauseCanvas"));
        Assert.Equal(0, Time.timeScale);
        // Escape while paused leads to the home scene.
        Play.Do("key Escape 0.1");
        Assert.Equal("home", Play.Active());
    }

    [Theory]
    [InlineData(1, 10)]
    [InlineData(2, 40)]
    [InlineData(3, 90)]
    public void StageEndsAtItsPoints(int stage, int points)
    {
        var arcade = Arcade(5);
        Assert.NotNull(GameObject.Find("BubbleCreator(Clone)"));
        // Stage n ends at n·n·10 points: one point short leaves changer unchanged for 0.1 s, and
        // reaching it moves on within one frame. For stage 2 the instruction then reads "Get 90
        // Bubbles".
        arcade.changer = stage;
        mainScript.gameScore = points - 1;
        Host.Run(0.1f);
        Assert.Equal(stage, arcade.changer);
        mainScript.gameScore = points;
        Host.Run(Host.FrameLength);
        Assert.Equal(stage + 1, arcade.changer);
        Assert.Equal("Get " + (stage + 1) * (stage + 1) * 10 + " Bubbles", Play.Text("instruction"));
    }

    [Fact]
    public void BubblesGoDuringAStageChangeAndComeBack()
    {
        Arcade(5);
        Host.Run(3);
        Assert.NotEmpty(Host.LiveComponents().OfType<Bubbles>());
        mainScript.gameScore = 10;
        Host.Run(0.1f);
        // During a stage change updateStopper is 1 and every bubble is gone; 3 seconds later it is
        // 0 and bubbles spawn again.
        Assert.Equal(1, mainScript.updateStopper);
        Assert.Empty(Host.LiveComponents().OfType<Bubbles>());
        Host.Run(3);
        Assert.Equal(0, mainScript.updateStopper);
        Assert.NotEmpty(Host.LiveComponents().OfType<Bubbles>());
    }

    [Fact]
    public void LeavingDuringAStageChangeLeavesNoStopBehind()
    {
        Arcade(5);
        mainScript.gameScore = 10;
        // Leaves mid-change, once by replay and once via the level page, and each time expects
        // bubbles to spawn again.
        Play.Do("wait 1", "press mainScript.pause", "wait 0.1", "press controller4.replay", "wait 1");
        Assert.NotEmpty(Host.LiveComponents().OfType<Bubbles>());
        mainScript.gameScore = 10;
        Play.Do("wait 1", "press mainScript.pause", "wait 0.1", "press controller4.levelpage", "wait 0.1", "tap b1(Clone)", "wait 3.5", "press maincontroller.closetargetcanvas", "wait 1");
        Assert.NotEmpty(Host.LiveComponents().OfType<Bubbles>());
    }
}
