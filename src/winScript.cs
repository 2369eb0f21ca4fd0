/*
 * Drives the results screen shown after a stage. Every Update and FixedUpdate, it reads saved
 * values from PlayerPrefs (lives, score, best score, stage and coins) and redraws the star images
 * and text labels from them. It also writes a new best score and best stage when the run beats or
 * equals the stored best. Awake hides both canvases and initializes Unity Ads. Button handlers
 * show rewarded video ads, add coins when the gift ad finishes, and load the home, game or level
 * scenes. Before a scene loads they reset Time.timeScale and Bubbles.pauseMaster.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System;



public class winScript : MonoBehaviour {
	 public Text stageText;
	 public Text scoreText;
	 public Text score;
	 public Text bestText;
	 public Text best;
	 public Text coinText;
	 public Text congratulationsText;
	 public Canvas showAdsCanvas;	
	 public Canvas notAvailable;	
	  public Image star1;
	public Image star2;
	 public Image star3;

 public Image deadstar1;
	public Image deadstar2;
	 public Image deadstar3;
	void Awake () {
		scoreText.text = "Score ";
		bestText.text = "Best ";
		// Both canvases start hidden. The ad offer canvas is turned back on below only if ads are
		// supported and an ad is ready.
		showAdsCanvas = showAdsCanvas.GetComponent<Canvas>();
		notAvailable = notAvailable.GetComponent<Canvas>();
		notAvailable.enabled = false;
        showAdsCanvas.enabled = false;
       
		  if (Advertisement.isSupported)  {
            Advertisement.Initialize("YOUR_GAME_ID");
            Debug.Log("active");

            // Readiness is checked only once, at wake time. If no ad is ready at that moment, the
            // offer canvas stays hidden for the rest of this screen.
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

	public void notAvaible()
    {
       notAvailable.enabled = true;
	}
	public void closeNotAvailable(){
		  notAvailable.enabled = false;
	}
	   /// <summary>
	   /// Does nothing when the rewardedVideo placement is not ready, so pressing the button gives
	   /// no feedback in that case.
	   /// </summary>
	   public void showGiftAds()
    {

    
      
        Debug.Log("got here");
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
	  /// <summary>
	  /// Only a finished ad pays out; a skipped or failed ad only writes to the log.
	  /// </summary>
	  void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
		case ShowResult.Finished:
		{
			int gift = UnityEngine.Random.Range(0,5); 
			
			// A missing key reads as 0. For example, a stored 25 becomes 35, and the coin label
			// shows it on the next frame.
			int coins = PlayerPrefs.GetInt("allgamecoin");
			coins += 10; 
			PlayerPrefs.SetInt("allgamecoin",coins);
			Debug.Log("The ad was successfully shown.");
			break;
		}
          
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
	void  Start () {
		
		 // Forced ads are turned off only when noads is exactly 100. Any other value, including a
		 // missing key, lets the ad play. No callback is given here, so the result is ignored.
		 if (Advertisement.IsReady("rewardedVideo") && PlayerPrefs.GetInt("noads")!=100)  {
        Advertisement.Show("rewardedVideo");
    }
		
		scoreText = scoreText.GetComponent<Text> ();
		coinText = coinText.GetComponent<Text>();
		bestText = bestText.GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () 	{

		// A missing key reads as 0 and shows all three stars as dead. Values of 3 or more change
		// no images, so the images keep their editor settings.
		int lifeCounter=PlayerPrefs.GetInt("gameLifeHolder");

		if(lifeCounter == 2)
		{
		star3.fillAmount = 0;
		deadstar3.fillAmount = 1;
		}

		if(lifeCounter == 1)
		{
		star2.fillAmount = 0;
		star3.fillAmount = 0;
		deadstar3.fillAmount = 1;
		deadstar2.fillAmount = 1;
		}
		if(lifeCounter == 0)
		{
		star3.fillAmount = 0;
		star2.fillAmount = 0;
		star1.fillAmount = 0;

		deadstar3.fillAmount = 1;
		deadstar2.fillAmount = 1;
		deadstar1.fillAmount = 1;
		}

	
	int score = PlayerPrefs.GetInt("bbscore");
	int bestscore = PlayerPrefs.GetInt("bestscore");
	int storedStage = PlayerPrefs.GetInt("stage");
stageText.text = "Stage " + storedStage;


		
		    // These are three separate ifs, and bestscore keeps the value it had before the save.
		    // Take score 120 and best 80: the first frame shows "Old Score" 80 and saves 120. On
		    // the next frame score equals best, so the equal branch shows "Best Score" 120.
		    if (score > bestscore ){
				// A stored best of 0 is treated as a first run. For example, score 50 with best 0
				// shows "Great Start".
				if (bestscore == 0) {
			congratulationsText.text = "Great Start :)";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
				
				bestText.text = "Best Score" ;
				best.text = score +"" ;

				
				PlayerPrefs.SetInt("bestscore",score);
				} else {
					congratulationsText.text = "Congratulations :)";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
			
				bestText.text = "Old Score" ;
				best.text = bestscore +"" ;

				
				PlayerPrefs.SetInt("bestscore",score);

				}
				// beststage is updated whenever the score reaches or beats the stored best, not
				// only when it beats it.
				PlayerPrefs.SetInt("beststage", storedStage);
					}
			 if (score == bestscore )
			 {
					congratulationsText.text = "Congratulations :)";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
				
				bestText.text = "Best Score" ;
				best.text = bestscore +"" ;
				PlayerPrefs.SetInt("beststage", storedStage);
			 }
			  // A lower score saves nothing.
			  if (score < bestscore)
			  {
			congratulationsText.text = "Oops Nice Try :(";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
				
				bestText.text = "Best Score" ;
				best.text = bestscore +"" ;
			}
		coinText.text = PlayerPrefs.GetInt("allgamecoin")+"";
		
		
	
	}
	
	
	/// <summary>
	/// Repeats the Update refresh at the physics rate, writing the same labels and PlayerPrefs keys
	/// again.
	/// </summary>
	void FixedUpdate () 	{

		int lifeCounter=PlayerPrefs.GetInt("gameLifeHolder");

		if(lifeCounter == 2)
		{
		star3.fillAmount = 0;
		deadstar3.fillAmount = 1;
		}

		if(lifeCounter == 1)
		{
		star2.fillAmount = 0;
		star3.fillAmount = 0;
		deadstar3.fillAmount = 1;
		deadstar2.fillAmount = 1;
		}
		if(lifeCounter == 0)
		{
		star3.fillAmount = 0;
		star2.fillAmount = 0;
		star1.fillAmount = 0;

		deadstar3.fillAmount = 1;
		deadstar2.fillAmount = 1;
		deadstar1.fillAmount = 1;
		}

	
	int score = PlayerPrefs.GetInt("bbscore");
	int bestscore = PlayerPrefs.GetInt("bestscore");
	int storedStage = PlayerPrefs.GetInt("stage");
stageText.text = "Stage " + storedStage;


		
		    if (score > bestscore ){
				if (bestscore == 0) {
			congratulationsText.text = "Great Start :)";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
				
				bestText.text = "Best Score" ;
				best.text = score +"" ;

				
				PlayerPrefs.SetInt("bestscore",score);
				} else {
					congratulationsText.text = "Congratulations :)";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
			
				bestText.text = "Old Score" ;
				best.text = bestscore +"" ;

				
				PlayerPrefs.SetInt("bestscore",score);

				}
				PlayerPrefs.SetInt("beststage", storedStage);
					}
			 if (score == bestscore )
			 {
					congratulationsText.text = "Congratulations :)";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
				
				bestText.text = "Best Score" ;
				best.text = bestscore +"" ;
				PlayerPrefs.SetInt("beststage", storedStage);
			 }
			  if (score < bestscore)
			  {
			congratulationsText.text = "Oops Nice Try :(";
				scoreText.text =  "New Score" ;
				this.score.text =  score +"" ;
				
				bestText.text = "Best Score" ;
				best.text = bestscore +"" ;
			}
		coinText.text = PlayerPrefs.GetInt("allgamecoin")+"";
		
		
	
	}
	
	
	/// <summary>
	/// The ad is started without waiting for its result, and the home scene loads straight away.
	/// </summary>
	public void homepage()
	{
			Time.timeScale = 1;
        	Bubbles.pauseMaster = 1;
			
			
		 if (Advertisement.IsReady("rewardedVideo") && PlayerPrefs.GetInt("noads")!=100)  {
        Advertisement.Show("rewardedVideo");
    }
    		SceneManager.LoadScene("home");
	}
	
	/// <summary>
	/// When an ad is shown, the scene load is left to HandleShowResult2. When no ad is shown, the
	/// game is unpaused and the scene loads right away.
	/// </summary>
	public void restart()
	{
		
		 if (Advertisement.IsReady("rewardedVideo") && PlayerPrefs.GetInt("noads")!=100)  {
          var options = new ShowOptions { resultCallback = HandleShowResult2 };
            Advertisement.Show("rewardedVideo",options);
    }
	else {
		  Time.timeScale = 1;
        	Bubbles.pauseMaster = 1;
		  SceneManager.LoadScene("game");
	}
		
		
	}
  /// <summary>
  /// Every result resets time scale and Bubbles.pauseMaster and then loads the game scene; the
  /// result changes only the log message.
  /// </summary>
  void HandleShowResult2(ShowResult result)
    {
        switch (result)
        {
		case ShowResult.Finished:
		{
			
			
			Time.timeScale = 1;
        	Bubbles.pauseMaster = 1;
			break;
		}
          
            case ShowResult.Skipped:
            		Time.timeScale = 1;
        	Bubbles.pauseMaster = 1;
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
            		Time.timeScale = 1;
        	Bubbles.pauseMaster = 1;
                Debug.LogError("The ad failed to be shown.");
                break;
        }

		  SceneManager.LoadScene("game");
    }
	
	public void levelScene ()
	{
		Time.timeScale = 1;
        	Bubbles.pauseMaster = 1;
		SceneManager.LoadScene("levels1");
	}

	   /// <summary>
	   /// Builds an object name from the saved level plus one. For example, gamelevel 4 gives
	   /// "b5(Clone)", the name Unity gives an instantiated copy of an object named b5. That name
	   /// is passed to levelScript.runNextLevel.
	   /// </summary>
	   public void nextLevelController()
    {

    
       
        int game_level = PlayerPrefs.GetInt("gamelevel");
        int next_level = game_level + 1;		
		
		string resultLevel = "b"+next_level+"(Clone)";
		
		levelScript.runNextLevel(resultLevel);
    }

}
