/*
 * Serves the pause, settings and gift screens. On load it decides whether to offer a rewarded ad;
 * it grants coins when one is watched, and it toggles the music volume and the static effects
 * flag. The resume, home, replay and level buttons all reset Time.timeScale and
 * Bubbles.pauseMaster before leaving, because pausing and the shop set both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class controller4 : MonoBehaviour
{
    public Canvas showAdsCanvas;
    public static int effects;
    public Canvas soundMute;
    public Text soundMuteText;
    void Awake()
    {
        soundMute = soundMute.GetComponent<Canvas>();
        soundMute.enabled = false;
        // effects is static, so it flips on each Awake: a value of 1 becomes 0 and anything else
        // becomes 1.
        if (effects == 1)
        {
            effects = 0;
        }
        else
        {
            effects = 1;
        }
        showAdsCanvas = showAdsCanvas.GetComponent<Canvas>();
        showAdsCanvas.enabled = false;
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID");
            Debug.Log("active");
            // The ad button appears only if an ad is ready at this moment; it is not rechecked
            // later.
            if (Advertisement.IsReady())
            {
                showAdsCanvas.enabled = true;
            }
        }
        else
        {
            showAdsCanvas.enabled = false;
            Debug.Log("not active");
        }

    }
    public void showGiftAds()
    {
        Debug.Log("got here");
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                int showcoin = PlayerPrefs.GetInt("allgamecoin");
                // A completed video adds 10 to the saved total, e.g. 25 becomes 35; skipped or
                // failed videos grant nothing.
                showcoin += 10;
                PlayerPrefs.SetInt("allgamecoin", showcoin);
                Debug.Log("The ad was successfully shown.");
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    public void play()
    {
        Time.timeScale = 1.0f;
        Bubbles.pauseMaster = 1;
        controller3.pausebubbles = 1;
        // Removes the additive paused scene after clearing both pause flags, so bubbles move
        // again.
        SceneManager.UnloadSceneAsync("paused");
    }
    public void shop()
    {
        Time.timeScale = 0.0f;
        Bubbles.pauseMaster = 0;
        SceneManager.LoadScene("shop", LoadSceneMode.Additive);
    }
    public void home()
    {
        Time.timeScale = 1.0f;
        Bubbles.pauseMaster = 1;
        controller3.pausebubbles = 1;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // Shown without a result callback, so this ad never adds coins.
            Advertisement.Show("rewardedVideo");
        }
        SceneManager.LoadScene("home");
    }
    public void replay()
    {
        Time.timeScale = 1.0f;
        Bubbles.pauseMaster = 1;
        SceneManager.LoadScene("game");
    }
    public void levelpage()
    {
        Time.timeScale = 1.0f;
        Bubbles.pauseMaster = 1;
        controller3.pausebubbles = 1;
        SceneManager.LoadScene("levels1");
    }
    public void mutebackGroundMusic()
    {
        float backGroundSoundSettings = AudioListener.volume;
        // Exactly 1 counts as on and is muted; any other volume is set to full, and the modal then
        // opens with a message for the new state.
        if (backGroundSoundSettings == 1)
        {
            AudioListener.volume = 0.0f;
            soundMute.enabled = true;
            soundMuteText.text = "Back ground sound already turned off";
        }
        else
        {
            AudioListener.volume = 1.0f;
            soundMute.enabled = true;
            soundMuteText.text = "Back ground sound already turned on";
        }
    }
    public void closeModal()
    {
        soundMute.enabled = false;
    }
    public void muteSoundEffects()
    {
        if (effects == 1)
        {
            effects = 0;
        }
        else
        {
            effects = 1;
        }

    }
    public void removeAdsShop()
    {
        SceneManager.LoadSceneAsync("shop", LoadSceneMode.Additive);
    }
    // Update is called once per frame
    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Escape))
            {
                // Escape on Android leaves for the home scene without resetting the time scale.
                SceneManager.LoadScene("home");
            }
        }
    }
}
