/*
 * A clickable bubble is pushed upward each physics step and is destroyed when
 * mainScript.updateStopper is 1. When clicked while MainScript.pauseMaster is 1, it gives a reward
 * chosen by its clone name: one coin, full lives, or one extra life. Coin and life totals are kept
 * in PlayerPrefs.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class bubbleCoins : MonoBehaviour
{


	public AudioClip audioBubble;
	public AudioClip audioGold;
	public AudioClip audioBomb;

	public GameObject bubbleAnim1;
	public GameObject[] bubbleAnimGold1;
	public GameObject bubbleAnim2;
	public GameObject bubbleAnimGold2;
	
	public int score;
	public int coin;
	
	public static float coinspeed = 1.0f;
	public static int pauseMaster = 1;

	void FixedUpdate ()
	{

		// The force is applied again every fixed step, so the bubble keeps speeding up at a rate
		// set by the shared Bubbles.speed.
		this.GetComponent<Rigidbody2D>().AddForce(Vector2.up*Bubbles.speed);

		if (mainScript.updateStopper == 1)
		{
			Destroy(this.gameObject);
		}

		// These values are written to PlayerPrefs on every physics step, even when nothing has
		// changed.
		PlayerPrefs.SetInt("_point", MainScript.gameScore);
		PlayerPrefs.SetInt("_coin", MainScript.gameCoins);
	}
	// Mouse click an object will destroy it
	void OnMouseDown()
	{
		string thisBubbleCoin = this.gameObject.name; 
		
		int gameLevelSelected = PlayerPrefs.GetInt("gamelevel");

		if(MainScript.pauseMaster == 1)
		{

		  // The cases match the instantiated name, which is the prefab name plus "(Clone)". Any
		  // other name does nothing.
		  switch(thisBubbleCoin)
	      {
	        case "bubblecoin 1(Clone)":
			Debug.Log (thisBubbleCoin);
	        		// The saved "allgamecoin" total, not the in-memory count, is the base for the
	        		// increment.
	        		MainScript.gameCoins = PlayerPrefs.GetInt("allgamecoin");
				  
					MainScript.gameCoins ++;
					PlayerPrefs.SetInt ("allgamecoin", MainScript.gameCoins);

				Instantiate(bubbleAnimGold1[0], this.transform.position, this.transform.rotation);
				Destroy(this.gameObject);

			break;

	        case "bubbleheartall(Clone)":
			
			        PlayerPrefs.SetInt("gameLifeHolder", 3);
			
					// play bubble save life sound
					GetComponent<AudioSource>().clip = audioBubble;
					GetComponent<AudioSource>().PlayOneShot(audioBubble);
			
					// PlayClipAtPoint plays through a temporary source, so the sound survives the
					// Destroy on the next line.
					AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1F);
					Destroy(this.gameObject);
	        break;

	        case "bubbleheart(Clone)":
			        int getCurrentLife = PlayerPrefs.GetInt("gameLifeHolder");
			
				    // Lives are capped at 3, so a saved 2 becomes 3 and a saved 3 stays 3.
				    if(getCurrentLife < 3)
				    {
				        getCurrentLife++;
				    }
			
				    PlayerPrefs.SetInt("gameLifeHolder", getCurrentLife);
			
					// play bubble save life sound
					GetComponent<AudioSource>().clip = audioBubble;
					GetComponent<AudioSource>().PlayOneShot(audioBubble);
			
					AudioSource.PlayClipAtPoint(audioBubble, transform.position, 1F);
					Destroy(this.gameObject);
	        break;
	      }
		}
	}
	
	public void runAnimGold(Vector3 pos)
	{
		Instantiate(bubbleAnimGold1[0], this.transform.position, this.transform.rotation);
		Instantiate(bubbleAnimGold2, this.transform.position, this.transform.rotation);
		
		InvokeRepeating("runAnimGold2", 0.1f, 0);
	}
	
	
}
