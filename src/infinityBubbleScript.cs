/*
 * Drives one bubble in the infinity mode. Each physics tick it rises by controller3.speed and
 * mirrors MainScript's score and coins into PlayerPrefs. Clicks count only while
 * controller3.pausebubbles is 1, and the clone name picks the effect. The effect is a point saved
 * under infinity, a coin added to the shared allgamecoin total, or a bomb that stops time and
 * raises controller3.destroyerBubbleChecker. Each hit plays the pop sound and effects, then
 * destroys the bubble.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[RequireComponent(typeof(AudioSource))]
public class infinityBubbleScript : MonoBehaviour {

    public AudioClip audioBubble;
    public AudioClip audioGold;
    public AudioClip audioBomb;

    public GameObject bubbleAnim1;
    public GameObject bubbleAnimGold1;

    public GameObject bubbleAnim2;
    public GameObject bubbleAnimGold2;

    public int score; 
    public int coin; 
    
    // Use this for initialization
    void Start () 
    {
        int scorestopper = PlayerPrefs.GetInt("ScoreStopper");

        // A one-time latch: the first bubble to start while ScoreStopper is 0 or missing zeroes
        // coins and score for the current level and sets it to 1, so later bubbles skip the reset.
        if(scorestopper ==0)
        {
           int gameLevel = PlayerPrefs.GetInt("gamelevel");      
           PlayerPrefs.SetInt("coins" + gameLevel,0);
           PlayerPrefs.SetInt("score" + gameLevel,0);
           PlayerPrefs.SetInt("ScoreStopper",1);
        }
	
	}
	
	void FixedUpdate()
	{
        // controller3.speed is read every tick, so changing it alters the lift of all live bubbles
        // at once.
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * controller3.speed);
        PlayerPrefs.SetInt("_point",MainScript.gameScore);
        PlayerPrefs.SetInt("_coin",MainScript.gameCoins);
	}

    void Update()
    {

    }

    void OnMouseDown()
    {
       string bubbleHit = this.gameObject.name;
       
       if(controller3.pausebubbles == 1)
       {
           switch (bubbleHit)
           {
           
            case "bubble7(Clone)":
                infinityScript.gameScore += 1;  
                PlayerPrefs.SetInt("infinity",infinityScript.gameScore);    
                runAnim(transform.position);
                GetComponent<AudioSource>().clip = audioBubble;
                GetComponent<AudioSource>().PlayOneShot(audioBubble);
                // PlayClipAtPoint plays through a temporary source of its own, which keeps
                // sounding after Destroy removes this object and its AudioSource.
                AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1.0f);
                Destroy(this.gameObject);
                break;
            case "bubble8(Clone)":
                // Reloading from PlayerPrefs first keeps the total in step with other scenes that
                // write allgamecoin: a saved 41 becomes 42 here, whatever gameCoins held before.
                infinityScript.gameCoins = PlayerPrefs.GetInt("allgamecoin");
                infinityScript.gameCoins += 1;
                PlayerPrefs.SetInt("allgamecoin",infinityScript.gameCoins);
                runAnim(transform.position);
                GetComponent<AudioSource>().clip = audioBubble;
                GetComponent<AudioSource>().PlayOneShot(audioBubble);
                AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1.0f);
                Destroy(this.gameObject);
                break;
            case "bubbleBomb(Clone)":
                // A time scale of 0 also halts FixedUpdate, so every bubble stops rising until
                // something restores it.
                Time.timeScale = 0f;
                controller3.destroyerBubbleChecker = 1;     
                runAnim(transform.position);
                GetComponent<AudioSource>().clip = audioBubble;
                GetComponent<AudioSource>().PlayOneShot(audioBubble);
                AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1.0f);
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
        InvokeRepeating("runAnim2", 0.1f, 0);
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
