/*
 * Drives the home screen. Start resets the bubble speed, spawn interval, pause flag and time scale
 * shared with the game scenes, hides the exit panel, and shows the saved coin total and best
 * results. The public methods are button handlers that load the mode scenes or the shop.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class controller : MonoBehaviour
{
    //vars
    public Canvas closeGamePanel;
    public static int allgamecoin;
    public Text coinText;
    public Text status;
    // Start is called before the first frame update
    void Start()
    {
        Bubbles.speed = 1.0f;
        MakeBubbles.interval = 1.0f;
        Bubbles.pauseMaster = 0;
        Debug.Log(MakeBubbles.interval + string.Empty);
        Time.timeScale = 1.0f;
        closeGamePanel = closeGamePanel.GetComponent<Canvas>();
        closeGamePanel.enabled = false;
        // A missing key reads as 0.
        coinText.text = string.Empty + PlayerPrefs.GetInt("allgamecoin");
        int bestScore = PlayerPrefs.GetInt("bestscore");
        int beststageachieved = PlayerPrefs.GetInt("beststage");
        // Reads, e.g., "Best Score 120 :: Stage 3".
        status.text = "Best Score " + bestScore + " :: Stage " + beststageachieved;
    }

    // Update is called once per frame
    void Update()
    {
        // The panel asks for confirmation; closeGame then quits and hideCloseGame dismisses it.
        if (Application.platform == RuntimePlatform.Android && (Input.GetKey(KeyCode.Escape) || Input.GetKey(KeyCode.Home)))
        {
            closeGamePanel.enabled = true;
        }
    }
    public void closeGame()
    {
        Application.Quit();
    }
    public void hideCloseGame()
    {
        closeGamePanel.enabled = false;
    }
    public void Arcade()
    {
        // Clears any pause left over from a previous scene before entering play.
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("game");
    }
    public void Puzzle()
    {
        SceneManager.LoadScene("memory");
    }
    public void Infinity()
    {
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("infinity");
    }
    public void playGame()
    {
        Time.timeScale = 1.0f;
        SceneManager.LoadScene("levels1");
    }
    //share
    public void shareBtn()
    {
    }
    public void settings()
    {
        SceneManager.LoadScene("settings");
    }
    public void hidesettings()
    {
    }
    public void scoreboard()
    {
    }
    public void shopBtn()
    {
        // Loaded additively, so the home scene stays loaded beneath the shop.
        SceneManager.LoadSceneAsync("shop", LoadSceneMode.Additive);
    }
    public void howToPlay()
    {
    }
    public void hideHowToPlay()
    {
    }
    public void addCoinBtn()
    {
    }
}
