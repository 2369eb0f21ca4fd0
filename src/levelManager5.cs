/*
 * Lays out a level-select screen: Start loads each level's unlock flag from PlayerPrefs under the
 * level object's name, then spawns a lock where the flag is 0 and the level where it is 1. Awake
 * keeps the loading canvas hidden until Update finds levelScript.loadNum at 1 and shows it with a
 * fading "Loading..." label.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelManager5 : MonoBehaviour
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
        // Runs before Start and Update, so the overlay is never visible on the first frame.
        loadCanvas = loadCanvas.GetComponent<Canvas>();
        loadCanvas.enabled = false;
    }

    void clearScoreAndPoint()
    {
        int i = Levels_.Length;
        i--;
        for (int j = 0; j <= i; j++)
        {
            // Both keys use the array index, not the level name; five levels clear coins0 to
            // coins4 and score0 to score4.
            PlayerPrefs.SetInt("coins" + j, 0);
            PlayerPrefs.SetInt("score" + j, 0);

        }
    }

    void Update()
    {
        if (levelScript.loadNum == 1)
        {
            loadCanvas.enabled = true;
            loadingText.text = "Loading...";
            // Keeps the label's colour and only swings its alpha between 0 and 1 over a two-second
            // cycle.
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
        // Every slot reads its saved flag, the first one included.
        for (int a = 0; a <= i; a++)
        {
            if (Levels_[a] != null)
            {
                Debug.Log(PlayerPrefs.GetInt(Levels_[a].name));
                levelArr[a] = PlayerPrefs.GetInt(Levels_[a].name);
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
            // Flags other than 0 or 1 spawn nothing for that slot.
            if (levelArr[bb] == 1)
            {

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
            PlayerPrefs.SetInt(Levels_[j].name, 0);
            PlayerPrefs.SetInt("best" + j, 0);

        }
    }
}
