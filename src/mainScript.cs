/*
 * Runs a stage-based round. Awake resets shared statics, hides the panels and picks a background,
 * then Start opens the first-run instructions or starts the spawners. Update and FixedUpdate poll
 * the same things: gift and game-over flags, score, coins and lives between PlayerPrefs and the
 * UI, and the stage goal. A stage change speeds up Bubbles, sets updateStopper, replaces the
 * bubble spawner and shows stage info through timed invokes. pause() freezes time and adds the
 * paused scene on top.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class mainScript : MonoBehaviour {
    //arrays
    public Color[] colors;
    // Camera--------------
    public Camera cam;
    //--------------------
    public AudioClip congratulations;

    /// <summary>
    /// Update writes the coin total to both entries, so the array needs at least two labels.
    /// </summary>
    public Text[] coins;
    public Text scores;
    public Canvas playon;
    public Canvas buycoin;
    private int coins_;

    public Canvas showAds;
    public Canvas freeCoinsCanvas;
    public Canvas pauseCanvas;
    public Canvas freeScoreCanvas;

    public Canvas bubblesinstruction;
    public Canvas bubblescrusherinstruction;
    public Canvas bubblesdoublerinstruction;
    public Canvas bubbleslifeinstruction;

    public GameObject BubbleCreator;
    public GameObject PowerUpsCreator;
    public GameObject counter;
    public GameObject BubbleCoinCreator;
    public GameObject giftCreator;

    /// <summary>
    /// Spawned copies are kept so later code can remove or replace them: counter_ by
    /// destroyCounter, bubblesCreator_ at each stage change.
    /// </summary>
    private GameObject counter_;
    private GameObject giftCreator_;

    private GameObject bubblesCreator_;

    private GameObject PowerUpsCreator_;
    //------------
    public static int gameCoins = 0;
    public static int gameScore = 0;
    public static int speedreducer_ = 0;
    public static int bubblecrusher_ = 0;
    public static int bubblefreezer_ = 0;
    public static int bubbledoubler_ = 0;
    public static int gameover_ = 0;
    public static int score = 0;
    public static int coin = 0;
    public static int gift= 0;
    public static int playAds = 0;

    /// <summary>
    /// Set to 1 at each stage change and back to 0 by destroyCounter three seconds later.
    /// </summary>
    public static int updateStopper =0;
    public static int checker =0;

public Image life1;
public Image life2;
public Image life3;

    //--------------
    public Canvas info;
    public Text stageText;
    public Text BigstageText;
    public Text instruction;
    public float duration =0.01f;

    public float changer = 1;
    /// <summary>
    /// Points per stage step: stage n ends when gameScore reaches 10 * n * n.
    /// </summary>
    private int stagePoints = 10;

    /// <summary>
    /// Resets shared statics here because they outlive the scene; a reload would otherwise keep the
    /// last run's speed, pause state and stage stop.
    /// </summary>
    void Awake()
    {
        bubblesinstruction.enabled = false;
        bubblescrusherinstruction.enabled = false;
        bubblesdoublerinstruction.enabled = false;
        bubbleslifeinstruction.enabled = false;
        // Bubbles start at speed 0.75 and each stage change adds 0.25, so stage 3 runs at 1.25.
        Bubbles.speed = 0.75f;
        Bubbles.pauseMaster = 1;
        MakeBubbles.interval = 1;
        powerUps.doubler = 0;
        updateStopper = 0;
        // Replaces any camera set in the Inspector with the one on this object; without a Camera
        // here, the next line throws.
        cam = GetComponent<Camera>();
        cam.clearFlags = CameraClearFlags.SolidColor;
        // colors needs at least one entry or the index throws. Color.Lerp clamps t to 1, so the
        // result is simply the second random pick.
        cam.backgroundColor = Color.Lerp(colors[Random.Range(0, colors.Length)], colors[Random.Range(0, colors.Length)],5f);
        PlayerPrefs.SetInt("gameLifeHolder", 3);
        gameScore =0;

        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
            Debug.Log("gift active");
            // The gift spawner is created only if a rewarded video is ready during this Awake;
            // nothing later in this class creates it.
            if(Advertisement.IsReady("rewardedVideo"))
            {
                Debug.Log("is ready");
                giftCreator_ = Instantiate(giftCreator, giftCreator.transform.position, giftCreator.transform.rotation);
            }
        }
        else
        {
            Debug.Log("gift not active");
        }

        

        pauseCanvas = pauseCanvas.GetComponent<Canvas>();
        showAds = showAds.GetComponent<Canvas>();
        freeCoinsCanvas = freeCoinsCanvas.GetComponent<Canvas>();
        freeScoreCanvas = freeScoreCanvas.GetComponent<Canvas>();
        info = info.GetComponent<Canvas>();
        playon = playon.GetComponent<Canvas>();
        buycoin = buycoin.GetComponent<Canvas>();

        // Only pauseCanvas starts visible; the other canvases wait for their flags in Update.
        pauseCanvas.enabled = true;
        info.enabled = false;
        showAds.enabled = false;
        freeCoinsCanvas.enabled = false;
        freeScoreCanvas.enabled = false;
        playon.enabled = false;
        buycoin.enabled = false;
    }

    private void instructionPanel()
    {
        bubblesinstruction.enabled = false;
        bubblescrusherinstruction.enabled = false;
        bubblesdoublerinstruction.enabled = false;
        bubbleslifeinstruction.enabled = false;
    }
    /// <summary>
    /// The tutorial goes crusher, doubler, life, then forthinstruction starts play; each step hides
    /// the other panels first.
    /// </summary>
    public void firstinstruction()
    {
        instructionPanel();
        bubblescrusherinstruction.enabled = true;
    }
    public void secondinstruction()
    {
        instructionPanel();
        bubblesdoublerinstruction.enabled = true;
    }
    public void thirdinstruction()
    {
        instructionPanel();
        bubbleslifeinstruction.enabled = true;
    }
    public void forthinstruction()
    {
        instructionPanel();
        // Repeats the start-up in Start's else branch, so a change to one must be made in the
        // other too.
        changeBgColor();
        counter_ = Instantiate(counter, counter.transform.position, counter.transform.rotation);
        // destroyCounter runs 1.3 s later, removing the countdown and showing the info canvas for
        // 1 s.
        Invoke("destroyCounter", 1.3f);
        bubblesCreator_ = Instantiate(BubbleCreator, BubbleCreator.transform.position, BubbleCreator.transform.rotation);
        PowerUpsCreator_ = Instantiate(PowerUpsCreator, PowerUpsCreator.transform.position, PowerUpsCreator.transform.rotation);
        PlayerPrefs.SetInt("stage", (int)changer);
    }

    private void changeBgColor()
    {
        cam.backgroundColor = Color.Lerp(colors[Random.Range(0, colors.Length)], colors[Random.Range(0, colors.Length)],5f);
    }

    public void closeGiftsPanel()
    {
        showAds.enabled = false;
        freeCoinsCanvas.enabled = false;
        freeScoreCanvas.enabled = false;
        // Undoes the freeze from the gift branch. With gift at -1, neither gift branch in Update
        // or FixedUpdate runs, so neither reopens nor re-hides showAds.
        Bubbles.pauseMaster = 1;
        Time.timeScale = 1;
        // Clears the gift flag, as MainScript does where its offer closes, so Update stops freezing
        // the round again.
        gift = -1;
    }
    void Start()
    {
        // GetInt returns 0 when bestscore is missing, so a player with no saved best score gets
        // the instruction panels first.
        int bestScore = PlayerPrefs.GetInt("bestscore");

        if(bestScore == 0)
        {
            instructionPanel();
            bubblesinstruction.enabled = true;
        }
        else
        {
            changeBgColor();
            counter_ = Instantiate(counter, counter.transform.position, counter.transform.rotation);
            Invoke("destroyCounter", 1.3f);
            bubblesCreator_ = Instantiate(BubbleCreator, BubbleCreator.transform.position, BubbleCreator.transform.rotation);
            PowerUpsCreator_ = Instantiate(PowerUpsCreator, PowerUpsCreator.transform.position, PowerUpsCreator.transform.rotation);
            PlayerPrefs.SetInt("stage", (int)changer);
        }
    }

private void clearDoubler()
{
    powerUps.doubler = 0;
    // The clears queued after this one would cut short the next doubler.
    CancelInvoke("clearDoubler");
}
    void Update()
    {
        if(powerUps.doubler == 1)
        {
            // Schedules a clear 3 s later; since this runs every frame while the doubler is 1,
            // several clears get queued, and the first to run cancels the rest.
            InvokeRepeating("clearDoubler",3f,0);
        }

        // Update still runs while Time.timeScale is 0, so this keeps the round frozen every frame
        // for as long as gift is 1.
        if (gift == 1)
        {
            showAds.enabled = true;
            Time.timeScale = 0f;
            Bubbles.pauseMaster = 0;
        }
        if (gift == 0)
        {
            showAds.enabled = false;
        }

        // Integer division means the check matches only for scores from 10*n*n to 10*n*n + 10*n -
        // 1; in stage 2 that is 40 to 59.
        checker = gameScore / (stagePoints * (int)changer);  

        // Values other than 0 and 1 leave both panels as they are. As this runs every frame, a
        // panel closed by closeGiftsPanel reopens while giftNumber stays 0 or 1.
        switch (ShowAds.giftNumber) {
        case 0:
            {
                freeCoinsCanvas.enabled = true;
                break;
            }
        case 1:
            {
                freeScoreCanvas.enabled = true;
                break;
            }
        }

        // The condition holds from 10 * stage * stage points (10, 40, 90...); the stage then
        // increments, and the goal shown is the new stage's.
        if(changer == checker)
        {
            PlayerPrefs.SetInt("stage", (int)changer);
            changer += 1;
            Bubbles.speed += .25f; 
            // After a stage change, showInfo turns the info canvas on at 2 s, destroyCounter again
            // at 3 s, and clearInfo hides it at 4 s.
            Invoke("showInfo", 2f);
            updateStopper = 1;
            InvokeRepeating("changeBgColor",4f, 0);
            stageText.text = "Stage " + (int)changer;
            BigstageText.text = "Stage " + (int)changer;
            instruction.text = "Get " + ((int)changer * (int)changer * stagePoints) + " Bubbles";  
            Destroy(bubblesCreator_);

            bubblesCreator_ = Instantiate(BubbleCreator, BubbleCreator.transform.position, BubbleCreator.transform.rotation);          
            Invoke("destroyCounter",3);
            // checker is recomputed on the next call anyway. With changer now one higher, the
            // match fails at the same score, e.g. 15 / 20 = 0.
            checker = 0;
        }

        // Reads before writing, so the label shows the score saved by the previous Update or
        // FixedUpdate, one call behind gameScore.
        int savedScore = PlayerPrefs.GetInt("bbscore");
        scores.text = savedScore + string.Empty;
        PlayerPrefs.SetInt("bbscore", gameScore);

        coins_ = PlayerPrefs.GetInt("allgamecoin");
        coins[0].text = coins_ + string.Empty;
        coins[1].text = coins_ + string.Empty;
        // Writes back the value just read, which stores the key at 0 when it was missing.
        PlayerPrefs.SetInt("allgamecoin",coins_);

        // pauseCanvas is shown only while Bubbles.pauseMaster is 1, so pause, a gift or game over
        // all hide it.
        if (Bubbles.pauseMaster == 0)
        {
            pauseCanvas.enabled = false;
        }
        else
        {
            pauseCanvas.enabled = true;
        }

        // The Android back button arrives as KeyCode.Escape, and GetKey is true on every frame it
        // is held.
        if( Application.platform == RuntimePlatform.Android) if ( Input.GetKey(KeyCode.Escape) )
        {
            SceneManager.LoadScene("home");
        }


        // Lives empty from life1 onward: 2 hides life1, 1 hides life1 and life2, and values
        // outside 0 to 3 leave the icons unchanged.
        int realLife = PlayerPrefs.GetInt("gameLifeHolder");
        if(realLife == 3)
        {
            life1.fillAmount = 1;
            life2.fillAmount = 1;
            life3.fillAmount = 1;
        }
        if(realLife == 2)
        {
            life1.fillAmount = 0;
            life2.fillAmount = 1;
            life3.fillAmount = 1;
        }
        if(realLife == 1)
        {
            life1.fillAmount = 0;
            life2.fillAmount = 0;
            life3.fillAmount = 1;
        }
        if(realLife == 0)
        {
            life1.fillAmount = 0;
            life2.fillAmount = 0;
            life3.fillAmount = 0;
        }

        if(gameover_ == 1)
        {
            playon.enabled = true;
            Bubbles.pauseMaster = 0;
        }

        coins_ = PlayerPrefs.GetInt("allgamecoin");
        coins[0].text = coins_ + string.Empty;
        coins[1].text = coins_ + string.Empty;
        PlayerPrefs.SetInt("allgamecoin",coins_);
    
    }

    /// <summary>
    /// Runs on the physics tick, so the stage check can fire here as well; speed rises by 0.25, as
    /// in Update.
    /// </summary>
    void FixedUpdate()
    {
        if(powerUps.doubler == 1)
        {
            InvokeRepeating("clearDoubler",3f,0);
        }
        int realLife = PlayerPrefs.GetInt("gameLifeHolder");
        if(realLife == 3)
        {
            life1.fillAmount = 1;
            life2.fillAmount = 1;
            life3.fillAmount = 1;
        }
        if(realLife == 2)
        {
            life1.fillAmount = 0;
            life2.fillAmount = 1;
            life3.fillAmount = 1;
        }
        if(realLife == 1)
        {
            life1.fillAmount = 0;
            life2.fillAmount = 0;
            life3.fillAmount = 1;
        }
        if(realLife == 0)
        {
            life1.fillAmount = 0;
            life2.fillAmount = 0;
            life3.fillAmount = 0;
        }

        // FixedUpdate does not run while Time.timeScale is 0, so once this branch freezes time,
        // only Update keeps it applied.
        if (gift == 1)
        {
            showAds.enabled = true;
            Time.timeScale = 0f;
            Bubbles.pauseMaster = 0;
        }
        if (gift == 0)
        {
            showAds.enabled = false;
        }
        
        checker = gameScore / (stagePoints * (int)changer);             
        switch (ShowAds.giftNumber) {
        case 0:
            {
                freeCoinsCanvas.enabled = true;
                break;
            }
        case 1:
            {
                freeScoreCanvas.enabled = true;
                break;
            }
                    }

        // Whichever of Update and FixedUpdate first sees a matching score advances the stage; the
        // raised changer stops the other from repeating it.
        if(changer == checker)
        {
            PlayerPrefs.SetInt("stage", (int)changer);
            changer += 1;
            Bubbles.speed += .25f; 
            Invoke("showInfo", 2f);
            updateStopper = 1;
            InvokeRepeating("changeBgColor",4f, 0);
            stageText.text = "Stage " + (int)changer;
            BigstageText.text = "Stage " + (int)changer;
            instruction.text = "Get " + ((int)changer * (int)changer * stagePoints) + " Bubbles";  
            Destroy(bubblesCreator_);

            bubblesCreator_ = Instantiate(BubbleCreator, BubbleCreator.transform.position, BubbleCreator.transform.rotation);          
            Invoke("destroyCounter",3f);
            checker = 0;
        }

        int savedScore = PlayerPrefs.GetInt("bbscore");
        scores.text = savedScore + string.Empty;
        PlayerPrefs.SetInt("bbscore", gameScore);
        int allgamecoin = PlayerPrefs.GetInt("allgamecoin");
        coins[0].text = allgamecoin + string.Empty;
        coins[1].text = allgamecoin + string.Empty;
        PlayerPrefs.SetInt("allgamecoin",allgamecoin);

        if (Bubbles.pauseMaster == 0)
        {
            pauseCanvas.enabled = false;
        }
        else
        {
            pauseCanvas.enabled = true;
        }

    }

    void showInfo()
    {
        info.enabled = true;
    }
    /// <summary>
    /// Called 1.3 s after start and 3 s after each stage change. It clears updateStopper, removes
    /// counter_ and shows info for 1 s.
    /// </summary>
    void destroyCounter()
    {
        updateStopper = 0;
        Destroy(counter_);  
        info.enabled = true;
        Invoke("clearInfo", 1.0f);
    }
    void clearInfo()
    {
        info.enabled = false;
    }

    /// <summary>
    /// Additive loading keeps this scene running under the paused scene. Within this class, only
    /// closeGiftsPanel sets the time scale back to 1.
    /// </summary>
    public void pause()
    {
        Time.timeScale = 0;
        Bubbles.pauseMaster = 0;
        pauseCanvas.enabled = false;
        SceneManager.LoadScene("paused", LoadSceneMode.Additive);
    }
}
