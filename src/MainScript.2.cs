/*
 * Runs one level of the bubble game. On load it reads the level, target, best and last scores from
 * PlayerPrefs, shows the target panel and spawns the bubble and power-up creators. Every frame
 * Update redraws the hearts and the score, and raises whichever ad-offer, gift or play-on panel is
 * asked for by the static flags gift, ShowAds.giftNumber and gameover_. FixedUpdate saves the
 * running score and starts the win sequence once the target is met. A rewarded ad goes from
 * PlayGiftAds through showGiftAds to HandleShowResult, which grants a random item that Update then
 * announces, while Time.timeScale and Bubbles.pauseMaster hold the pause that clearAllCanvas and
 * buyCoinPopUp lift.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;

public class MainScript : MonoBehaviour {
	
    public AudioClip congratulations;
    
    public Text coins;

    public Text scores;

    public Text life;

    public GameObject pauseButton;
    public Canvas ScoreBoard;
    public Canvas TargetBoard;
    public Canvas HowToPlay;
    public Canvas playon;
    public Canvas buycoin;
    public Canvas powerUps;
    public Canvas pauseandguide;
    public Canvas scoreboard;
    public Canvas showAds;
    public Canvas freeCoinsCanvas;
    public Canvas freeBubbleDoubler;
    public Canvas freeBubbleFreezer;
    public Canvas freeBubbleLimiter;
    public Canvas freeBubbleCrusher;

    public GameObject BubbleCreator;
	public GameObject PowerUpsCreator;
	public GameObject MakeFirstBubbles;
    public GameObject BubbleCoinCreator;
    public GameObject giftCreator;
    /// <summary>
    /// The underscore fields keep the spawned copies, so those instances can be destroyed later and
    /// the prefabs stay untouched.
    /// </summary>
    private GameObject giftCreator_;
    private GameObject bubblesCreator_;
    private GameObject bubblescoinsCreator_;
    private GameObject PowerUpsCreator_;
    public GameObject bubbleAnim;

	public Image life1;
	public Image life2;
	public Image life3;
	
    /// <summary>
    /// The one pause flag of a round, held by Bubbles, so that a continue or unpause brings taps back.
    /// </summary>
	public static int pauseMaster { get { return Bubbles.pauseMaster; } set { Bubbles.pauseMaster = value; } }
    /// <summary>
    /// The one score of a round, held by mainScript, so that the bubbles' pops reach the level's
    /// label and target.
    /// </summary>
    public static int gameScore { get { return mainScript.gameScore; } set { mainScript.gameScore = value; } }
    /// <summary>
    /// Being static, these keep their values across scene loads. Start resets gameCoins, gameover_,
    /// score and coin, and the item counters are reread from PlayerPrefs before each change.
    /// </summary>
    public static int gameCoins;
	public static int speedreducer_;
    public static int bubblecrusher_;
    public static int bubblefreezer_;
    public static int bubbledoubler_;
    public static int gameover_;
    public static int score;
    public static int coin;
    /// <summary>
    /// While gift is 1, Update forces the ad offer open on every frame. PlayGiftAds sets it to -1
    /// to stop that.
    /// </summary>
    public static int gift;
    public static int playAds;
    public  Text ScoreText;
	public  Text coinText;
	public  Text levelText;
    public  Text speedreducer;
    public  Text bubblecrusher;
    public  Text bubblefreezer;
    public  Text bubbledoubler;
	
	/// <summary>
	/// Stays 0 until the target is reached. FixedUpdate then sets it to 1, so the win sequence
	/// starts once per round.
	/// </summary>
	public static int updateStopper;
	
void Awake()
{
 
// The gift creator is spawned only when ads are supported and a rewarded video is already loaded
// as the scene wakes. A video that becomes ready later spawns nothing.
if(Advertisement.isSupported)
{
      Advertisement.Initialize ("YOUR_GAME_ID");
	
Debug.Log ("gift active");

if(Advertisement.IsReady ("rewardedVideo")){

Debug.Log ("is ready");
giftCreator_ = Instantiate(giftCreator, giftCreator.transform.position, giftCreator.transform.rotation);

}
}else
{
Debug.Log ("gift not active");
}




	
	showAds = showAds.GetComponent<Canvas>();
	freeCoinsCanvas = freeCoinsCanvas.GetComponent<Canvas>();
	freeBubbleDoubler = freeBubbleDoubler.GetComponent<Canvas>();
	freeBubbleFreezer = freeBubbleFreezer.GetComponent<Canvas>();
	freeBubbleLimiter = freeBubbleLimiter.GetComponent<Canvas>();
	freeBubbleCrusher = freeBubbleCrusher.GetComponent<Canvas>();
	
	// The ad-offer and gift panels start hidden and the HUD canvases shown, the same state that
	// clearAllCanvas restores.
	showAds.enabled = false;
	freeCoinsCanvas.enabled = false;
	freeBubbleDoubler.enabled = false;
	freeBubbleFreezer.enabled = false;
	freeBubbleLimiter.enabled = false;
	freeBubbleCrusher.enabled = false;
	
	powerUps = powerUps.GetComponent<Canvas>();
    pauseandguide = pauseandguide.GetComponent<Canvas>();
    scoreboard = scoreboard.GetComponent<Canvas>();
	powerUps.enabled = true;
    pauseandguide.enabled = true;
    scoreboard.enabled = true;

	
} 

void Start () {

updateStopper = 0;
// Both pause flags, the doubler and the arcade's stage stop are reset here because they are static
// and keep their values from a previous level or round.
Bubbles.pauseMaster = 1;	
global::powerUps.doubler = 0;
mainScript.updateStopper = 0;
gameover_ = 0;
	

levelText.text = "Level " + PlayerPrefs.GetInt("gamelevel");
	
	


	
    // To be sure the game will start we set Time
    Time.timeScale = 1f;
    Bubbles.pauseMaster = 1;

    ScoreText = ScoreText.GetComponent<Text>();
    coinText = coinText.GetComponent<Text>();
	coins = coins.GetComponent<Text>();
	scores = scores.GetComponent<Text>();
    ScoreBoard = ScoreBoard.GetComponent<Canvas>();
    TargetBoard = TargetBoard.GetComponent<Canvas>();
    HowToPlay   = HowToPlay.GetComponent<Canvas>();
    playon   = playon.GetComponent<Canvas>();
	buycoin = buycoin.GetComponent<Canvas>();
	
	 buycoin.enabled = false;
    playon.enabled = false;
    ScoreBoard.enabled      = false;
    TargetBoard.enabled     = true;
    HowToPlay.enabled       = false;
	
    int getGameLevel = PlayerPrefs.GetInt("gamelevel");
	
	
   int  getBestScore =  PlayerPrefs.GetInt("best" + getGameLevel);
   
   
   // Keeps the unsuffixed "score" key as the level's best when it is higher.
   if(getBestScore < (PlayerPrefs.GetInt("score")))
   {
       PlayerPrefs.SetInt("best" + getGameLevel, PlayerPrefs.GetInt("score"));
       
       
   }
   
   
    
	
	
   int getGameCoin = PlayerPrefs.GetInt("GetCoins");
   int getGameScore = PlayerPrefs.GetInt("GetPoints");
   
   int getLifeFromPlayerPref = PlayerPrefs.GetInt("gameLife");
   // Update and buyCoinPopUp work on this per-round copy of the lives and leave gameLife itself
   // unchanged.
   PlayerPrefs.SetInt("gameLifeHolder", getLifeFromPlayerPref);
   
   // A target of 0 leaves the label blank, and a target of 30 reads "Get 30 Bubbles".
   if (getGameScore == 0){
    ScoreText.text = string.Empty;
}else{
   ScoreText.text = "Get " + getGameScore.ToString() + " Bubbles";
}

	 
       
   var getLevelGame = PlayerPrefs.GetInt("gamelevel");
   
   // The key holds the score that FixedUpdate saved during the last play of this level, for
   // example "score4" for level 4.
   var getLevelScore = PlayerPrefs.GetInt("score"+getLevelGame);
    
    Debug.Log(getLevelScore+""+getLevelGame);
    
   if(getLevelScore>0){
	   
    coinText.text = "Last Score "+getLevelScore;
       
   }else{
	    coinText.text = string.Empty;
   }
   // Clears the per-level coin and score keys once the last score is shown, so the level starts
   // from zero.
   PlayerPrefs.SetInt("coins" + getGameLevel, 0);
   PlayerPrefs.SetInt("score" + getGameLevel, 0);
	

       // score keeps the target and coin the stored coin reward, while the running totals of the
       // round start at zero.
       score = getGameScore;
       coin = getGameCoin;
	   gameScore = 0;
       gameCoins = 0;
      ScoreAndTargetShow();
      
      // Here we spawn some objects
      Bubbles.speed = 0.5f;
      bubbleCoins.coinspeed = 1f;
      bubblesCreator_ = Instantiate(BubbleCreator, BubbleCreator.transform.position, BubbleCreator.transform.rotation);
      PowerUpsCreator_ = Instantiate(PowerUpsCreator, PowerUpsCreator.transform.position, PowerUpsCreator.transform.rotation);
	     Instantiate(MakeFirstBubbles, MakeFirstBubbles.transform.position, MakeFirstBubbles.transform.rotation);
}

public void ScoreAndTargetShow (){
	
	ScoreBoard.enabled = true;
	
	Time.timeScale = 1f;
   // No reason to continue pausing after we clicked
}	

/// <summary>
/// The offer is hidden before the ad starts. gift is set to -1 after showGiftAds returns, so Update
/// no longer reopens the offer on the next frame.
/// </summary>
public void PlayGiftAds (){
	showAds.enabled = false;
	showGiftAds();
	gift = -1;
}

/// <summary>
/// Undoes the gift == 1 block of Update: the HUD comes back, every ad and gift panel is hidden, and
/// time and taps resume. It runs directly when an ad is skipped, fails or is not ready.
/// </summary>
public void clearAllCanvas(){
    powerUps.enabled = true;
    pauseandguide.enabled = true;
    scoreboard.enabled = true;
	
	showAds.enabled = false;
	freeCoinsCanvas.enabled = false;
	freeBubbleDoubler.enabled = false;
	freeBubbleFreezer.enabled = false;
	freeBubbleLimiter.enabled = false;
	freeBubbleCrusher.enabled = false;
	Time.timeScale = 1f;
	Bubbles.pauseMaster = 1;
}
	
// Update is called once per frame
void Update () {

// This is checked every frame, so as long as gift stays 1 the offer panel is forced on and the
// game is held frozen.
if (gift == 1){ 
	powerUps.enabled = false;
    pauseandguide.enabled = false;
    scoreboard.enabled = false;
	
	showAds.enabled = true;
	freeCoinsCanvas.enabled = false;
	freeBubbleDoubler.enabled = false;
	freeBubbleFreezer.enabled = false;
	freeBubbleLimiter.enabled = false;
	freeBubbleCrusher.enabled = false;
	Time.timeScale = 0f;
	Bubbles.pauseMaster = 0;


}
     // HandleShowResult sets giftNumber to the item just granted: 0 coins, 1 doubler, 2 crusher, 3
     // the speed reducer, shown on the limiter panel, and 4 freezer. Each case shows that panel
     // and puts the number back to -1, so the panel is raised once and can then be closed.
     switch (ShowAds.giftNumber) {
       	case 0:
		showAds.enabled = false;
		freeCoinsCanvas.enabled = true;
		freeBubbleDoubler.enabled = false;
		freeBubbleFreezer.enabled = false;
		freeBubbleLimiter.enabled = false;
		freeBubbleCrusher.enabled = false;
		ShowAds.giftNumber = -1;
       	break;
       	case 1:
		showAds.enabled = false;
		freeCoinsCanvas.enabled = false;
		freeBubbleDoubler.enabled = true;
		freeBubbleFreezer.enabled = false;
		freeBubbleLimiter.enabled = false;
		freeBubbleCrusher.enabled = false;
		ShowAds.giftNumber = -1;
		break;
       	case 2:
		showAds.enabled = false;
		freeCoinsCanvas.enabled = false;
		freeBubbleDoubler.enabled = false;
		freeBubbleFreezer.enabled = false;
		freeBubbleLimiter.enabled = false;
		freeBubbleCrusher.enabled = true;
		ShowAds.giftNumber = -1;
		break;
       	case 3:
		showAds.enabled = false;
		freeCoinsCanvas.enabled = false;
		freeBubbleDoubler.enabled = false;
		freeBubbleFreezer.enabled = false;
		freeBubbleLimiter.enabled = true;
		freeBubbleCrusher.enabled = false;
		ShowAds.giftNumber = -1;
		break;
       	case 4:
		showAds.enabled = false;
		freeCoinsCanvas.enabled = false;
		freeBubbleDoubler.enabled = false;
		freeBubbleFreezer.enabled = true;
		freeBubbleLimiter.enabled = false;
		freeBubbleCrusher.enabled = false;
		ShowAds.giftNumber = -1;
		break;
		
		}


	

	// Hearts empty from the left: 2 clears life1, 1 clears life2 too and 0 all three; a life won
	// back fills its heart again.
	var lives = PlayerPrefs.GetInt("gameLifeHolder");
	
	 
       // A value outside 0 to 3 changes no heart.
       if(lives == 3)
    {
        life1.fillAmount = 1;
        life2.fillAmount = 1;
        life3.fillAmount = 1;
    }
       if(lives == 2)
    {
        life1.fillAmount = 0;
        life2.fillAmount = 1;
        life3.fillAmount = 1;
       
    }
	
	if(lives == 1)
    {
    
   life1.fillAmount = 0;
   life2.fillAmount = 0;
   life3.fillAmount = 1;
      
       
   }
     if(lives == 0)
    {
      life1.fillAmount = 0;
      life2.fillAmount = 0;
      life3.fillAmount = 0;
       
   }
	
	
	
     
	
    
  scores.text = string.Empty + gameScore;


    // While gameover_ is 1 the play-on panel is reopened every frame. buyCoinPopUp sets it to -1
    // to end this.
    if(gameover_ == 1)
    {
		playon.enabled = true;
		Bubbles.pauseMaster = 0;
    }


}

/// <summary>
/// Needs an AudioSource on this object. The clip is played there and once more at this position
/// through PlayClipAtPoint.
/// </summary>
void congratulationSound() {
    GetComponent<AudioSource>().clip = congratulations;
    GetComponent<AudioSource>().PlayOneShot(congratulations);
	AudioSource.PlayClipAtPoint(congratulations, transform.position);
}
/// <summary>
/// Saves the score of the level and unlocks the next one. At level 4 it writes score4 = gameScore
/// and b5 = 1, then loads the win scene.
/// </summary>
void winScene(){
	

	var level = PlayerPrefs.GetInt("gamelevel");
	
	
	    PlayerPrefs.SetInt("score"+(level), gameScore);
	level+=1;
	PlayerPrefs.SetInt("b"+(level), 1);
	
SceneManager.LoadScene("win");
	
}	


/// <summary>
/// Runs every physics step. It refreshes the coin and item counts from PlayerPrefs and writes the
/// running score under "score" plus the level, which Start later shows as the last score.
/// </summary>
void FixedUpdate() {

     int getCoins = PlayerPrefs.GetInt("allgamecoin");
     
 
    coins.text = getCoins + string.Empty;
 

    int level = PlayerPrefs.GetInt("gamelevel");
    PlayerPrefs.SetInt("score" + (level), gameScore);

			 speedreducer.text = string.Empty + PlayerPrefs.GetInt("speedreducer");
	 	     bubblecrusher.text = string.Empty + PlayerPrefs.GetInt("bubblecrusher");
			 bubblefreezer.text = string.Empty + PlayerPrefs.GetInt("bubblefreezer");
			 bubbledoubler.text = string.Empty + PlayerPrefs.GetInt("bubbledoubler");
         

    int targetGet = PlayerPrefs.GetInt("GetPoints");

    // As soon as the player collects enough bubbles we start the win scene
    // In addition we spawn the coin bubbles and play the congratulations sound
    if (targetGet <= gameScore && updateStopper == 0)
    {
        // updateStopper is set first so that later steps skip this block. With a target of 0 the
        // check passes on the very first step. The coin creator is destroyed after 10 seconds,
        // when winScene is due. Invoke delays count scaled time, so a pause in between postpones
        // both calls.
        updateStopper = 1;
        Destroy(bubblesCreator_);
        Destroy(PowerUpsCreator_);
        bubblescoinsCreator_ = Instantiate(BubbleCoinCreator, BubbleCoinCreator.transform.position, BubbleCoinCreator.transform.rotation);
        Destroy(bubblescoinsCreator_, 10f);
        InvokeRepeating("congratulationSound", 3f, 0);
		InvokeRepeating("winScene", 10f, 0);
	
    }

}

public void showGiftAds () {
	
	Debug.Log("got here");
	
	if (Advertisement.IsReady ("rewardedVideo")) {
		// The game is frozen while the ad plays; a finished ad keeps it frozen under its gift
		// panel, whose clearAllCanvas resumes it. With no gift to show, clearAllCanvas runs at once.
		Time.timeScale = 0f;
		
		var options = new ShowOptions { resultCallback = HandleShowResult };
		Advertisement.Show ("rewardedVideo", options);
	}else{
		clearAllCanvas();
	}
}

void HandleShowResult (ShowResult result) {
	
	switch (result) {
	case ShowResult.Finished:

		// The integer Random.Range excludes 5, so the gift is 0 to 4 with equal odds. Each case
		// adds one to the stored count, so a saved bubblecrusher of 2 becomes 3.
		int giftNumber = UnityEngine.Random.Range(0, 5);
		ShowAds.giftNumber = giftNumber;
		
		
		switch (giftNumber) {
	case 0:
	    gameCoins = PlayerPrefs.GetInt("allgamecoin");
	    gameCoins += 1;
	    PlayerPrefs.SetInt("allgamecoin", gameCoins);
       break;
       case 1:
       
	    bubbledoubler_ = PlayerPrefs.GetInt("bubbledoubler");
	    bubbledoubler_ += 1;
	    PlayerPrefs.SetInt("bubbledoubler", bubbledoubler_);
       break;
        case 2:
       
	    bubblecrusher_ = PlayerPrefs.GetInt("bubblecrusher");
	    bubblecrusher_ += 1;
	    PlayerPrefs.SetInt("bubblecrusher", bubblecrusher_);
       break;
        case 3:
       
	    speedreducer_ = PlayerPrefs.GetInt("speedreducer");
	    speedreducer_ += 1;
	    PlayerPrefs.SetInt("speedreducer", speedreducer_);
       break;
        case 4:
       
	    bubblefreezer_ = PlayerPrefs.GetInt("bubblefreezer");
	    bubblefreezer_ += 1;
	    PlayerPrefs.SetInt("bubblefreezer", bubblefreezer_);
       break;
       
		
		}
		
		Debug.Log ("The ad was successfully shown.");
		Time.timeScale = 0f;
		break;
	// Skipped and failed ads grant nothing and resume play at once.
	case ShowResult.Skipped:
		Debug.Log ("The ad was skipped before reaching the end.");
		clearAllCanvas();
		break;
	case ShowResult.Failed:
		Debug.LogError ("The ad failed to be shown.");
		clearAllCanvas();
		break;
	}
}

/// <summary>
/// Spawns the bubble animation at the given world position, using this object's rotation.
/// </summary>
public void runAnim(Vector3 pos){
	Instantiate(bubbleAnim, pos, transform.rotation);
}

public void HowToPlay_(){
	HowToPlay.enabled = true;
}

public void hideHowToPlay(){
	HowToPlay.enabled = false;
}

public void buyCoinPopUp(){
	
	
	// Setting gameover_ to -1 stops Update from reopening the play-on panel. Taps stay off until
	// coins are paid.
	gameover_ = -1;
	
	
	playon.enabled = false;
	Bubbles.pauseMaster = 0;
		controller3.pausebubbles = 0;
	
	// A life costs 200 of the saved coins. Below that, the buy-coin panel opens and the game stays
	// frozen.
	gameCoins = PlayerPrefs.GetInt("allgamecoin");
	if(gameCoins < 200){
	Time.timeScale = 0f;	
	buycoin.enabled = true;
	}else{
	// For example, 250 coins leaves 50 saved, the lives refill to 3 and play resumes.
	gameCoins -= 200;	
	PlayerPrefs.SetInt("allgamecoin", gameCoins);
	PlayerPrefs.SetInt("gameLifeHolder", 3);
	Time.timeScale = 1f;
	Bubbles.pauseMaster = 1;
	}
	
	
	}

/// <summary>
/// The game-over scene is loaded additively, so this level stays loaded and frozen beneath it.
/// </summary>
public void exitGame(){
	Time.timeScale = 0f;
	SceneManager.LoadScene("gameover" , LoadSceneMode.Additive);
}

}
