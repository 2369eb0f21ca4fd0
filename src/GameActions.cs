/*
 * Handles the touch buttons of the menu, pause, quit and game-over screens, and the rewarded ad
 * that restores lives. Update raycasts each mouse press at the touched world point and dispatches
 * on the hit object's name to a scene load, a scene unload or a quit; most cases also play the
 * button sound. Pausing here means setting both Time.timeScale and the static
 * MainScript.pauseMaster flag, and the resume paths set both back. A finished or skipped ad
 * refills the life counter in PlayerPrefs from the stored maximum and unloads the additive
 * game-over scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class GameActions : MonoBehaviour
{
    public AudioClip buttonSound;
    /// <summary>
    /// While this is 1, Update starts playUp on every frame; showup and the ad callback put it back
    /// to 0.
    /// </summary>
    private int playGame;
    void Awake()
    {
        //check if ads active
        if (Advertisement.isSupported)
        {
            // The second argument turns test mode off.
            Advertisement.Initialize("YOUR_OTHER_GAME_ID", false);
            Debug.Log("active");
        }
        else
        {
            Debug.Log("not active");
        }
    }
    IEnumerator playUp()
    {
        // WaitForSeconds counts scaled time, so the delay only elapses while Time.timeScale is
        // above zero.
        yield return new WaitForSeconds(3f);
        showup();
    }
    void showup()
    {
        // Resumes the physics clock and the script-level pause flag together.
        Time.timeScale = 1.0f;
        MainScript.pauseMaster = 1;
        playGame = 0;
    }
    // Update is called once per frame
    public void Update()
    {
        if (playGame == 1)
        {
            StartCoroutine(playUp());

        }
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Vector2 touchPosition = new Vector2(mousePosition.x, mousePosition.y);
            // A zero-length ray reports the collider under the touched point, if there is one.
            RaycastHit2D hit = Physics2D.Raycast(touchPosition, Vector2.zero);
            if (hit.collider != null)
            {
                if (hit.collider.GetComponent<Rigidbody2D>() == null)
                {
                    // Touching an object without a Rigidbody2D only clears the audio clip; such
                    // objects are never treated as buttons.
                    GetComponent<AudioSource>().clip = null;
                }
                if (hit.collider.GetComponent<Rigidbody2D>() != null)
                {
                    // The Rigidbody2D sits on the collider's own object, so this is the touched
                    // object's name, which selects a case below; names that match no case do
                    // nothing.
                    string buttonName = hit.collider.GetComponent<Rigidbody2D>().gameObject.name;
                    Debug.Log(buttonName);
                    switch (buttonName)
                    {
                        case "play":
                            Time.timeScale = 1.0f;
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            SceneManager.LoadScene("levels");
                            break;
                        case "back":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            SceneManager.LoadScene("home");
                            break;
                        case "addMoreBtn":
                            // The ad scene loads only when a rewarded video is ready; otherwise
                            // the press is ignored.
                            if (Advertisement.IsReady("rewardedVideo"))
                            {
                                SceneManager.LoadScene("showads");
                            }
                            break;
                        case "ok":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Application.Quit();
                            break;
                        case "cancel":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            // Undoes the quit case below, which froze time and layered the quit
                            // scene on top.
                            Time.timeScale = 1.0f;
                            MainScript.pauseMaster = 1;
                            SceneManager.UnloadSceneAsync("quit");
                            break;
                        case "home":
                            Time.timeScale = 1.0f;
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            SceneManager.LoadScene("home");
                            break;
                        case "replay":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            int gameLevel = PlayerPrefs.GetInt("gamelevel");
                            // Keys are built from the level number, e.g. level 3 clears "coins3"
                            // and "score3", so the replay starts that level at zero.
                            PlayerPrefs.SetInt("coins" + gameLevel, 0);
                            PlayerPrefs.SetInt("score" + gameLevel, 0);
                            SceneManager.LoadScene("main");
                            break;
                        case "unpause":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Time.timeScale = 1.0f;
                            MainScript.pauseMaster = 1;
                            // Removes the additive paused scene so the game scene underneath shows
                            // again.
                            SceneManager.UnloadScene("paused");
                            break;
                        case "nextlevel":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Time.timeScale = 1.0f;
                            MainScript.pauseMaster = 1;
                            nextLevelController();
                            break;
                        case "facebook":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Debug.Log(buttonName);
                            break;
                        case "twitter":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Debug.Log(buttonName);
                            break;
                        case "facebookShare":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Debug.Log(buttonName);
                            break;
                        case "twitterShare":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            Debug.Log(buttonName);
                            break;
                        case "settings":
                            GetComponent<AudioSource>().clip = buttonSound;
                            GetComponent<AudioSource>().PlayOneShot(buttonSound);
                            SceneManager.LoadScene("settings");
                            Debug.Log(buttonName);
                            break;
                        case "quit":
                            // Time stops before the confirmation scene is added over the current
                            // one; the ok or cancel button then resolves it.
                            Time.timeScale = 0.0f;
                            SceneManager.LoadScene("quit", LoadSceneMode.Additive);
                            Debug.Log(buttonName);
                            break;
                    }

                }
            }
        }
    }

    public void IsAdsReady()
    {
        Debug.Log("got here");
        // If the video is not ready yet, nothing is shown and no callback runs.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    void HandleShowResult(ShowResult result)
    {
        // Finished and skipped are handled alike, so the player gets the lives back either way; a
        // failed show only logs and leaves the game-over scene in place.
        switch (result)
        {
            case ShowResult.Finished:
                SceneManager.UnloadSceneAsync("gameover");
                Time.timeScale = 1.0f;
                MainScript.pauseMaster = 1;
                playGame = 0;

                // Copies the stored life maximum into the live counter that the destroy line
                // decrements, e.g. a gameLife of 3 restores three lives.
                PlayerPrefs.SetInt("gameLifeHolder", PlayerPrefs.GetInt("gameLife"));
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                SceneManager.UnloadSceneAsync("gameover");
                Time.timeScale = 1.0f;
                MainScript.pauseMaster = 1;
                playGame = 0;
                PlayerPrefs.SetInt("gameLifeHolder", PlayerPrefs.GetInt("gameLife"));
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    public void nextLevelController()
    {
        // The next level is addressed by its object name: a stored gamelevel of 4 gives
        // "b5(Clone)", which is passed to levelScript.runNextLevel.
        int level = PlayerPrefs.GetInt("gamelevel");
        level = level + 1;
        string levelName = "b" + level + "(Clone)";
        levelScript.runNextLevel(levelName);


    }
}
