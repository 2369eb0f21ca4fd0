using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives endless mode: each time gameScore reaches target, the bubble spawner is torn down, a
/// timed coin and bonus round runs, then the spawner returns at a higher speed.
/// </summary>
public class infinityScript : MonoBehaviour
{
    public GameObject bubbleCoinCreator;
    public GameObject bubblesCreator;
    GameObject bubblesCreator_;
    GameObject bubbleCoinCreator_;
    public GameObject freecoinsprefab;
    public GameObject levelupprefab;
    GameObject freeCoinsBubble;
    GameObject levelUpBubble;

    /// <summary>
    /// Static, so the value survives scene reloads from replay; nothing in this class reads it.
    /// </summary>
    public static int pauseMaster = 1;
    public Canvas playon;
    public Canvas gameover;
    public Canvas buycoin;
    public GameObject bubbleAnim;




    public static int gameScore;
    public static int gameCoins;
    public static int score;
    public static int coin;
    public Text ScoreText;
    public Text coinText;
    public Text savedcointext;
    public Text gameovercoins;
    public Text lastscore;
    public Text gameoverlastscore;
    public Text bestscore;
    public Text gameoverbestscore;
    public Text gameoverworldscore;
    public Text worldscore;


    /// <summary>
    /// Floor for the world score label; the shown value is the larger of this and the score.
    /// </summary>
    int world_ = 10;
    /// <summary>
    /// Doubles on each hit, so rounds start at 15, 30, 60, 120 and so on.
    /// </summary>
    int target = 15;

    void Start()
    {
        //CHECKER var, to don't suprise you, this is uesd for the pausing of the bubbles if the
        //pop up is active to fix the bug when adding coins through DestroyerBubble
        controller3.holdbubbles = 0;

        //checing components of the pop ups
        playon = playon.GetComponent<Canvas>();
        gameover = gameover.GetComponent<Canvas>();
        buycoin = buycoin.GetComponent<Canvas>();


        //dissableng components of the pop ups
        playon.enabled = false;
        gameover.enabled = false;
        buycoin.enabled = false;

        // Keep this handle: Update destroys it when a target is reached, and continuegame replaces
        // it.
        bubblesCreator_ = Instantiate(bubblesCreator, transform.position, transform.rotation);
        /////////////////////// get and instantiate game coins
        int coins = PlayerPrefs.GetInt("allgamecoin");
        savedcointext.text = coins + "";
        gameovercoins.text = coins + "";
        coinText.text = coins + "";
        /////// endggetting coins ////////


        ////////////////// getting and instantiate scores ///////////
        int bestscore_ = PlayerPrefs.GetInt("infinitybest");
        int score_ = PlayerPrefs.GetInt("infinity");
        // Loads the stored score only so the comparisons below can use it; it is reset to 0 at the
        // end of Start.
        gameScore = score_;
        if (bestscore_ > score_)
        {
            gameoverlastscore.text = score_ + "";
            gameoverbestscore.text = bestscore_ + "";
            lastscore.text = score_ + "";
            bestscore.text = bestscore_ + "";
        }
        // On a tie or a new high, the stored best is overwritten so the best label never shows
        // less than the last score.
        if (bestscore_ <= score_)
        {
            PlayerPrefs.SetInt("infinitybest", score_);
            gameoverlastscore.text = score_ + "";
            gameoverbestscore.text = score_ + "";
            lastscore.text = score_ + "";
            bestscore.text = score_ + "";
        }

        if (world_ > score_)
        {
            worldscore.text = world_ + "";
            gameoverworldscore.text = world_ + "";
        }
        if (world_ <= score_)
        {
            worldscore.text = score_ + "";
            gameoverworldscore.text = score_ + "";
        }
        //////////////////// end setting scores /////////////////
        //setting gsmeScore back to 0 for the popUp redBubble
        gameScore = 0;
    }

    void Update()
    {
        //destroyer bubble checker, we did not want to pop a bubble if the pop.ups are available
        //but we did wanted the bubble pop sound and the destortion, that gets triggered by the
        //bubble pop sound and only given by that sound, so we make this bubble destroying with no paopviup in the background  if pop.ups  are avaliable
        if (controller3.destroyerBubbleChecker == 1)
        {
            //enabling pop.up
            playon.enabled = true;
            //amking the world=bubles ebale to pop
            controller3.pausebubbles = 0;
            //making sure that this scenario is por
            controller3.destroyerBubbleChecker = 0;
            //destroing one of the freecoin and lvelup.. if they are available
            Destroy(freeCoinsBubble);
            Destroy(levelUpBubble);
        }

        // This fires once per target, because target is doubled in the same frame before the next
        // check.
        if (gameScore >= target)
        {
            target *= 2;
            //rain coins destroying due to the end of a cycle
            Debug.Log("done");
            Destroy(bubblesCreator_);
            // A repeat rate of 0 makes this a single delayed call three seconds later.
            InvokeRepeating("startcoins", 3f, 0f);
            //increeseng speed
            controller3.speed += .7f;

            Debug.Log(controller3.speed);
        }


        //text of score and coin constant refreshing 
        ScoreText.text = gameScore + "";
        // This reads PlayerPrefs every frame so coins added elsewhere show without an explicit
        // refresh.
        int coins = PlayerPrefs.GetInt("allgamecoin");
        savedcointext.text = coins + "";
        gameovercoins.text = coins + "";
        coinText.text = coins + "";



    }

    /// <summary>
    /// Runs one second into the coin round and lives for 1.5 seconds unless destroyed sooner.
    /// </summary>
    void freecoins()
    {
        //generating freecoins bubble
        freeCoinsBubble = Instantiate(freecoinsprefab, transform.position, transform.rotation);
        InvokeRepeating("killfreecoins", 1.5f, 0f);
    }
    void levelup()
    {
        //generatin levelup bubble
        levelUpBubble = Instantiate(levelupprefab, transform.position, transform.rotation);
        InvokeRepeating("killlevelup", 1.5f, 0f);
    }
    void killfreecoins()
    {
        //killing freecoins bubble whether it popped or not
        Destroy(freeCoinsBubble);
    }
    void killlevelup()
    {
        //killing levelup bubble due it not popped pops or not
        Destroy(levelUpBubble);
    }
    /// <summary>
    /// Round timeline after a target: coin spawner at 3 s, free coins bubble at 4 s, coin spawner
    /// removed at 13 s, then level up bubble and normal spawner at 16 s.
    /// </summary>
    void startcoins()
    {
        //generating coin bubble,
        bubbleCoinCreator_ = Instantiate(bubbleCoinCreator, transform.position, transform.rotation);
        InvokeRepeating("freecoins", 1f, 0f);
        InvokeRepeating("continuegame1", 10f, 0f);
    }
    void continuegame1()
    {
        //destroying redeemable bubbles
        Destroy(bubbleCoinCreator_);
        InvokeRepeating("levelup", 3f, 0f);
        InvokeRepeating("continuegame", 3f, 0f);
    }
    void continuegame()
    {
        //starting game again
        bubblesCreator_ = Instantiate(bubblesCreator, transform.position, transform.rotation);
    }

    /// <summary>
    /// This repeats the best and world score logic from Start, but with the live gameScore.
    /// </summary>
    public void exitgame()
    {
        //this logik apply only for gameover test
        gameover.enabled = true;
        int bestscore_ = PlayerPrefs.GetInt("infinitybest");
        if (bestscore_ > gameScore)
        {
            gameoverlastscore.text = gameScore + "";
            gameoverbestscore.text = bestscore_ + "";
            lastscore.text = gameScore + "";
            bestscore.text = bestscore_ + "";
        }
        if (bestscore_ <= gameScore)
        {
            PlayerPrefs.SetInt("infinitybest", gameScore);
            gameoverlastscore.text = gameScore + "";
            gameoverbestscore.text = gameScore + "";
            lastscore.text = gameScore + "";
            bestscore.text = gameScore + "";
        }

        if (world_ > gameScore)
        {
            worldscore.text = world_ + "";
            gameoverworldscore.text = world_ + "";
        }
        if (world_ <= gameScore)
        {
            worldscore.text = gameScore + "";
            gameoverworldscore.text = gameScore + "";
        }
    }
    public void buyCoinPopUp()
    {
        //the whole logic for all type of  popups
        playon.enabled = false;
        controller3.pausebubbles = 0;
        // Reads the saved "allgamecoin" value shown on screen; a continue costs 200 of it.
        gameCoins = PlayerPrefs.GetInt("allgamecoin");
        if (gameCoins < 200)
        {
            Debug.Log("less");
            // Freezes game time while the buy coin canvas is open; only the 200 coin branch or
            // replay sets it back to 1.
            Time.timeScale = 0;
            buycoin.enabled = true;
        }
        if (gameCoins >= 200)
        {
            gameCoins -= 200;
            PlayerPrefs.SetInt("allgamecoin", gameCoins);
            Time.timeScale = 1;
            controller3.pausebubbles = 1;
        }
    }
    public void home()
    {
        SceneManager.LoadScene("home");
    }
    public void replay()
    {
        gameScore = 0;
        Time.timeScale = 1;
        // Reloads the current scene, so Start runs again; static fields such as speed and target
        // are not reset by the reload.
        Application.LoadLevel(Application.loadedLevel);
    }




}
