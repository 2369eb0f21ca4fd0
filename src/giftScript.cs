/*
 * Drives a gift bubble. Each physics tick it rises by a static speed unless frozen and mirrors
 * MainScript's score and coins into PlayerPrefs. It removes itself once MainScript.updateStopper
 * is 1. Clicking it while Bubbles.pauseMaster is 1 sets MainScript.gift to 1 and destroys it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))]
public class giftScript : MonoBehaviour {

    public AudioClip audioBubble;
    public AudioClip audioGold;
    public AudioClip audioBomb;

    public GameObject bubbleSmall;
    public GameObject bubbleMedium;

    public GameObject bubbleAnim1;
    public GameObject bubbleAnimGold1;

    public GameObject bubbleAnim2;
    public GameObject bubbleAnimGold2;

    public static float speed;

    public int score; 
    public int coin; 
 
    public static int pauseMaster = 1;
    public static bool freeze;
    
 
    // Use this for initialization
    void Start ()
    {   
        freeze = false;
        // GetInt returns 0 for a missing key, so the reset runs whenever ScoreStopper is 0 or
        // unset, then latches it to 1.
        int scorestopper = PlayerPrefs.GetInt("ScoreStopper");

        if(scorestopper ==0)
        {
           int gameLevel = PlayerPrefs.GetInt("gamelevel");      
           // Keys carry the level number: gamelevel 3 gives coins3 and score3.
           PlayerPrefs.SetInt("coins" + gameLevel,0);
           PlayerPrefs.SetInt("score" + gameLevel,0);
           PlayerPrefs.SetInt("ScoreStopper",1);
        }

    }
	
	void FixedUpdate()
	{
        // speed and freeze are static, so one assignment changes the lift of every live gift
        // bubble.
        if(!freeze)
        {
           GetComponent<Rigidbody2D>().AddForce(Vector2.up * speed);
        }

        if(MainScript.updateStopper == 1)
        {
           Destroy(gameObject);
        }

        PlayerPrefs.SetInt("_point",MainScript.gameScore);
        PlayerPrefs.SetInt("_coin",MainScript.gameCoins);
	}

    void OnMouseDown()
    {
       string bubbleHit = this.gameObject.name;
       if(Bubbles.pauseMaster == 1)
       {
           switch (bubbleHit)
           {
            // Instantiate appends (Clone) to names, so only spawned copies of the giftbubble
            // prefab set the flag.
            case "giftbubble(Clone)":
                MainScript.gift = 1;
                Destroy(this.gameObject);
                break;
        }
       }
    }

    public void runAnim(Vector3 pos)
    {
        GetComponent<AudioSource>().clip = audioBubble;
        GetComponent<AudioSource>().PlayOneShot(audioBubble);

        Instantiate(bubbleAnim1,transform.position,transform.rotation);
        Instantiate(bubbleAnim2,transform.position,transform.rotation);
        // runAnim2 is scheduled by name with a 0.1 s delay, so renaming it breaks the call.
        InvokeRepeating("runAnim2", 0.1f, 0);

    }

    private void killBubbleCrusher(){
        DestroyImmediate(bubbleAnim2, true);
    }
    public void runAnim2()
    {
        DestroyImmediate(bubbleAnim2, true);
    }

    public void runAnimGold(Vector3 pos)
    {
        GetComponent<AudioSource>().clip = audioGold;
        GetComponent<AudioSource>().PlayOneShot(audioGold);

        Instantiate(bubbleAnimGold1,transform.position,transform.rotation);
        Instantiate(bubbleAnimGold2,transform.position,transform.rotation);
        InvokeRepeating("runAnimGold2", 0.1f, 0);

    }

    public void runAnimGold2()
    {
        DestroyImmediate(bubbleAnimGold2, true);
    }
}
