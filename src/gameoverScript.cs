/*
 * Handles the game-over buttons. Replay reloads the current scene, while home and levelscene load
 * named scenes. Each first shows a rewarded video when one is ready. Awake starts the ads service
 * beforehand, where the platform supports it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class gameoverScript : MonoBehaviour {
    public Button AdBtn;
 
    // Use this for initialization
    void Start () 
    {
    }

    void Awake()
    {
        // Initialize is called in test mode, and only where Advertisement.isSupported is true.
        if (Advertisement.isSupported) 
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
            Debug.Log("active");
        }
        else
        {
            Debug.Log("not active");
        }

    }

    void Update()
    {
        if(Advertisement.IsReady("rewardedVideo")){
        }
    }
	
	public void replay()
	{
        Debug.Log("got here");
        // The arcade does not start time itself, so a round frozen at game over would reload frozen.
        Time.timeScale = 1.0f;

		// Both branches reload the same build index. The ready branch only calls Show first, then
		// loads straight after it without waiting for the video to end.
		if(Advertisement.IsReady("rewardedVideo"))
        {                    
            Advertisement.Show("rewardedVideo");
		    SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);  
        }
        else
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);  
        }
	}

    public void home()
    {
        Debug.Log("got here");
        // Time.timeScale is global and survives scene loads, so both branches reset it before
        // loading home.
        if(Advertisement.IsReady("rewardedVideo"))
        {                
            Advertisement.Show("rewardedVideo");
            Time.timeScale = 1.0f; 
            SceneManager.LoadScene("home");
        }
        else
        {
            Time.timeScale = 1.0f;     
            SceneManager.LoadScene("home");
        }
    }
    public void levelscene()
    {
        Debug.Log("got here");
        // Same steps as home, loading levels1 instead.
        if(Advertisement.IsReady("rewardedVideo"))
        {   
            Advertisement.Show("rewardedVideo");
            Time.timeScale = 1.0f; 
            SceneManager.LoadScene("levels1");
        }
        else
        {
            Time.timeScale = 1.0f;     
            SceneManager.LoadScene("levels1");
        }
    }
}
