/*
 * Shows the saved coin total from allgamecoin on the home screen, re-read every frame. It also
 * sets the sound labels from whether the gameMusic object's audio is playing. Start must find that
 * object before either sound button runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class homeScript : MonoBehaviour {
    public Text coin;

	private GameObject soundObject;
    private AudioSource audioSource;
    public Text backgroundTXT;
    public Text soundEffectTXT;

    // Use this for initialization
    void Start ()
    {
	    coin = coin.GetComponent<Text>();
        // With no active object named gameMusic, Find returns null and the next line throws.
        soundObject = GameObject.Find("gameMusic");
        audioSource = soundObject.GetComponent<AudioSource>();
	}

    public void backgroundSound()
    {      
        if(audioSource.isPlaying)
        {
            backgroundTXT.text = "Yes";
        }


    }

    public void effectSound()
    {
        if(!audioSource.isPlaying)
        {
            soundEffectTXT.text = "Yes";
        }
        else
        {
            soundEffectTXT.text = "Yes";
        }


    }

    // Update is called once per frame
    void Update ()
    {


        int gamecoin = PlayerPrefs.GetInt("allgamecoin");    
        coin.text = gamecoin.ToString();  
	}
}
