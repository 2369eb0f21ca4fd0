/*
 * Controls the in-game overlays. The target, scoreboard and pause canvases start visible and the
 * two how-to pages start hidden, and shortly after launch time is frozen until the player closes
 * the target canvas. The static speeds and the pausebubbles flag are shared with other scripts,
 * and closedTarget records whether play has begun so that the guide knows whether to resume time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class controller3 : MonoBehaviour
{
    //vars
    public Canvas targetcanvas;
    public Canvas scoreboard;
    public Canvas pauseandguideCanvas;
    public Canvas howtoplaycanvas;
    public Canvas howtoplaycanvas2;
    public static float speed;
    public static float bubblespeed;
    public static int destroyerBubbleChecker;
    public static int pausebubbles;
    public static int holdbubbles;
    int closedTarget;
    // Start is called before the first frame update
    void Start()
    {
        bubblespeed = 0.8f;
        speed = 0.5f;
        targetcanvas = targetcanvas.GetComponent<Canvas>();
        scoreboard = scoreboard.GetComponent<Canvas>();
        pauseandguideCanvas = pauseandguideCanvas.GetComponent<Canvas>();
        howtoplaycanvas = howtoplaycanvas.GetComponent<Canvas>();
        howtoplaycanvas2 = howtoplaycanvas2.GetComponent<Canvas>();
        targetcanvas.enabled = true;
        scoreboard.enabled = true;
        pauseandguideCanvas.enabled = true;
        howtoplaycanvas.enabled = false;
        howtoplaycanvas2.enabled = false;
        //pause game play on first launch
        InvokeRepeating("holdgame", 0.7f, 0.0f);
    }
    //hold game on first launch
    void holdgame()
    {
        Time.timeScale = 0.0f;
    }

    public void home()
    {
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("home");
    }
    // Update is called once per frame
    void Update()
    {
    }

    public void pause()
    {
        Time.timeScale = 0.0f;
        pausebubbles = 0;
        // Loaded additively, so the game scene stays loaded and frozen under the pause menu.
        SceneManager.LoadScene("paused", LoadSceneMode.Additive);
    }

    public void guide()
    {
        howtoplaycanvas.enabled = true;
        Time.timeScale = 0.0f;
        pausebubbles = 0;
    }
    public void hidehowtobtn()
    {
        howtoplaycanvas.enabled = false;
        howtoplaycanvas2.enabled = true;
        pausebubbles = 0;
    }
    public void hidehowtobtn2()
    {
        howtoplaycanvas2.enabled = false;
        // Time resumes only if the target canvas was already dismissed; before that, closing the
        // guide keeps the game frozen. pausebubbles ends at 1 either way.
        if (closedTarget == 1)
        {
            Time.timeScale = 1.0f;
            pausebubbles = 0;
        }
        pausebubbles = 1;
    }
    ////target canvas
    public void closetargetcanvas()
    {
        Time.timeScale = 1.0f;
        closedTarget = 1;
        infinityScript.gameScore = 0;
        pausebubbles = 1;
        targetcanvas.enabled = false;
    }
}
