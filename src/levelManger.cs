/*
 * Builds the first level-select screen from saved flags: the first level is always unlocked, and
 * each later level reads its flag from PlayerPrefs under the level object's name, spawning a lock
 * for 0 or the level for 1. Update returns to the home scene on the Android back key and shows the
 * pulsing loading canvas once levelScript.loadNum is 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class levelManger : MonoBehaviour
{
    public GameObject[] Locks_ = null;
    public GameObject[] Levels_;
    int[] levelArr;

    [SerializeField]
    Canvas loadCanvas = null;
    public static int loadInt;
    [SerializeField]
    private Text loadingText = null;

    private void Awake()
    {
        loadCanvas = loadCanvas.GetComponent<Canvas>();
        loadCanvas.enabled = false;
    }
    void clearScoreAndPoint()
    {
        int i = Levels_.Length;
        i--;
        for (int j = 0; j <= i; j++)
        {
            PlayerPrefs.SetInt("coins" + j, 0);
            PlayerPrefs.SetInt("score" + j, 0);

        }
    }


    void Update()
    {
        //exit while android
     if (Application.platform== RuntimePlatform.Android)
        {
            // Input.GetKey is true on every frame the key is held; on Android, Escape is the back
            // button.
            if(Input.GetKey(KeyCode.Escape))
            SceneManager.LoadScene("home");
        }
        //loading of the level
        if (levelScript.loadNum == 1)
        {
            loadCanvas.enabled = true;
            loadingText.text = "Loading...";
            // Alpha follows PingPong(Time.time, 1), e.g. 0.5 at 2.5 seconds, rising and falling
            // every two seconds.
            loadingText.color = new Color(loadingText.color.r, loadingText.color.g, loadingText.color.b, Mathf.PingPong(Time.time, 1));
        }
    }



    // Use this for initialization
    void Start()
    {
        //locking levels
        levelArr = new int[20];
        int j = Locks_.Length;
        int i = Levels_.Length;
        j--;
        i--;
        // Slot 0 is forced unlocked and its saved key is never read, so the loop below starts at
        // 1.
        levelArr[0] = 1;
        for (int a = 1; a <= i; a++)
        {
            if (Levels_[a] != null)
            {
                Debug.Log(PlayerPrefs.GetInt(Levels_[a].name));
                levelArr[a]= PlayerPrefs.GetInt(Levels_[a].name);
                Debug.Log(levelArr[a]);
            }

        }

        for (int b = 0; b <= j; b++)
        {
            if (levelArr[b] == 0)
            {

                Instantiate(Locks_[b], Locks_[b].transform.position, Locks_[b].transform.rotation);
            }
        }

        for (int bb = 0; bb <= i; bb++)
        {
            if (levelArr[bb] == 1)
            {

                // Slot 0 always reaches this spawn because of the forced flag above.
                Instantiate(Levels_[bb], Levels_[bb].transform.position, Levels_[bb].transform.rotation);
            }
        }
    }
    void clearLevels()
    {
        int i = Levels_.Length;
        i--;
        for (int j = 0; j <= i; j++)
        {
            // Clearing slot 0's key has no effect on Start, which never reads it.
            PlayerPrefs.SetInt(Levels_[j].name, 0);
            PlayerPrefs.SetInt("best" + j, 0);

        }
    }

}
