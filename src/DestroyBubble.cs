using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// The AudioSource must be on the same object as this line.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class DestroyBubble : MonoBehaviour
{
    private int gameLife;
    public AudioClip audioBomb;
    // Start is called before the first frame update
    void Start()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID");
            Debug.Log("gift active");
        }
        else
        {
            Debug.Log("gift not active");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Reads the saved life count every physics step, so a life given by a rewarded ad is picked up
    /// at once.
    /// </summary>
    void FixedUpdate()
    {
        gameLife = PlayerPrefs.GetInt("gameLifeHolder");
    }
    //when bubbles collides with destroy line
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject != null)
        {
            // Clones of bonus prefabs pass through without costing a life or being destroyed; a
            // new bonus prefab must be added here by its exact clone name.
            if (col.gameObject.name != "bubbleBomb(Clone)" && col.gameObject.name != "bubblecrusher(Clone)" && col.gameObject.name != "bubblefreezer(Clone)"
              && col.gameObject.name != "bubbleheart(Clone)" && col.gameObject.name != "bubbleheartall(Clone)" && col.gameObject.name != "bubblecoin 1(Clone)" && col.gameObject.name != "pluonegold(Clone)" && col.gameObject.name != "pluonegold 1(Clone)"
              && col.gameObject.name != "pluonegold 2(Clone)" && col.gameObject.name != "plusone(Clone)" && col.gameObject.name != "plusone 1(Clone)" && col.gameObject.name != "plusone 2(Clone)" && col.gameObject.name != "plusone 3(Clone)"
              && col.gameObject.name != "plusone 4(Clone)" && col.gameObject.name != "plusskyblue(Clone)" && col.gameObject.name != "doublerPlustwo(Clone)")
            {
                Debug.Log(col.gameObject.name);
                // At zero lives the round freezes and the ad offer loads over it; the bubble that
                // got through is still destroyed. Bubbles that reach the line in the same step find
                // time already stopped and load no second offer.
                if (gameLife == 0)
                {
                    bool running = Time.timeScale != 0.0f;
                    Time.timeScale = 0.0f;
                    Bubbles.pauseMaster = 0;
                    Debug.Log("hello");
                    if (running) SceneManager.LoadSceneAsync("watchads", LoadSceneMode.Additive);//load game over scene while playing the game
                }
                else
                {
                    gameLife = gameLife - 1;
                    // Saved at once, because FixedUpdate reloads gameLife from PlayerPrefs.
                    PlayerPrefs.SetInt("gameLifeHolder", gameLife);
                }

                //collision detected when destroy line and bubble collides
                Destroy(col.gameObject);
            }
        }
    }
}
