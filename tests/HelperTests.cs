/*
 * Exercises small helpers and effects inside scenes that each test builds itself through
 * Play.Scene, then advances the host clock with Host.Run and checks state at chosen moments.
 * Objects are created inside the scene callback, so the captured locals are null until the scene
 * loads and are read only after it. Most timings bracket an expected moment: one run stops just
 * short of it and the next goes just past it.
 */
using System.Collections;
using UnityEngine;
using Xunit;

/// <summary>The helpers and effects that need no scene of the game.</summary>
public class HelperTests
{
    /// <summary>
    /// Coroutine host whose done flag turns true only after the real-time wait has returned, so
    /// done tells whether that wait has ended.
    /// </summary>
    class Runner : MonoBehaviour
    {
        public bool done;
        public IEnumerator Wait(float seconds)
        {
            yield return CoroutineUtil.WaitForRealSeconds(seconds);
            done = true;
        }
    }

    [Fact]
    public void WaitForRealSecondsEndsWhileTimeIsStopped()
    {
        Runner runner = null;
        Play.Scene(() => runner = new GameObject("runner").AddComponent<Runner>());
        // Game time is stopped before the coroutine starts, so only real time can end the wait. At
        // 0.9 s it is still under the 1 s wait; the next 0.2 s brings the total to 1.1 s, past it.
        Time.timeScale = 0;
        runner.StartCoroutine(runner.Wait(1));
        Host.Run(0.9f);
        Assert.False(runner.done);
        Host.Run(0.2f);
        Assert.True(runner.done);
    }

    [Fact]
    public void SliderClampsAndScalesFromTheStartWidth()
    {
        Slider slider = null;
        Play.Scene(() =>
        {
            var bar = new GameObject("bar");
            bar.transform.localScale = new Vector3(4, 2, 1);
            slider = new GameObject("slider").AddComponent<Slider>();
            slider.bar = bar.transform;
        });
        // One frame runs before any value is set. The asserts then expect x to be the starting
        // width 4 times the value: 0.5 gives 2, 3 is clamped to 1 and gives 4, and -1 is clamped
        // to 0 and gives 0, while y stays 2.
        Host.Run(Host.FrameLength);
        slider.sliderValue = 0.5f;
        Assert.Equal(2, slider.bar.localScale.x);
        slider.sliderValue = 3;
        Assert.Equal(1, slider.sliderValue);
        Assert.Equal(4, slider.bar.localScale.x);
        Assert.Equal(2, slider.bar.localScale.y);
        slider.sliderValue = -1;
        Assert.Equal(0, slider.bar.localScale.x);
    }

    [Fact]
    public void BurstEffectsRiseAndGoOnTime()
    {
        GameObject burst = null, drift = null;
        Play.Scene(() =>
        {
            burst = new GameObject("burst");
            burst.AddComponent<bubbleBurstAnim>();
            drift = new GameObject("drift");
            drift.AddComponent<Rigidbody2D>();
            drift.AddComponent<burstAnimScript>();
        });
        // Totals of 0.48 s and 0.54 s bracket the end of the burst. By then drift must have moved
        // upward, and it must still exist at 2.94 s and be gone by 3.04 s.
        Host.Run(0.48f);
        Assert.True(burst != null);
        Host.Run(0.06f);
        Assert.True(burst == null);
        Assert.True(drift.transform.position.y > 0);
        Host.Run(2.4f);
        Assert.True(drift != null);
        Host.Run(0.1f);
        Assert.True(drift == null);
    }

    [Fact]
    public void FloatingLineDestroysWhatEntersIt()
    {
        GameObject bubble = null;
        Play.Scene(() =>
        {
            var line = new GameObject("line");
            line.AddComponent<Collider2D>();
            line.AddComponent<destroyfloatingbubbles>();
            bubble = new GameObject("bubble");
            bubble.transform.position = new Vector3(0, -3, 0);
            bubble.AddComponent<Collider2D>();
            bubble.AddComponent<Rigidbody2D>().velocity = new Vector2(0, 2);
        });
        // Moving up at 2 units per second from y -3, the bubble is at y -2 after 0.5 s and near
        // -0.8 after 1.1 s, so the asserts place its contact with the line between those two
        // moments.
        Host.Run(0.5f);
        Assert.True(bubble != null);
        Host.Run(0.6f);
        Assert.True(bubble == null);
    }
}
