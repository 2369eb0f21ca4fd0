/*
 * Spawns bubbles at this object's position on a timer, choosing a random size and then a random
 * colour. Start loads six colour flags from PlayerPrefs into bubblecolors and then schedules
 * makeBubble to repeat, so the flags are read once and later changes to the stored prefs are not
 * seen by a running spawner. makeBubble draws a size, draws a colour index into the matching
 * prefab array, and uses element 0 when that colour's flag is not 1.
 */
using UnityEngine;

public class MakeBubbles : MonoBehaviour
{
    public float speed;
    /// <summary>
    /// Each size array is indexed by colour from 0 to 6, so it needs at least seven prefabs;
    /// element 0 is the colour that is always allowed.
    /// </summary>
    public GameObject[] smallBubble;
    public GameObject[] mediumBubble;
    public GameObject[] largeBubble;
    /// <summary>
    /// Unlock flags in the order green, red, yellow, purple, pink, blue; colour index n reads
    /// bubblecolors[n - 1], so index 1 checks green and index 6 checks blue.
    /// </summary>
    int[] bubblecolors = new int[6];
    
	void Update ()
    {
    }
    void Start () {
        // GetInt returns 0 for a key that was never saved, and only the exact value 1 unlocks a
        // colour, so on a fresh install every colour draw other than 0 ends up as element 0.
        bubblecolors[0] = PlayerPrefs.GetInt("green");
        bubblecolors[1] = PlayerPrefs.GetInt("red");
        bubblecolors[2] = PlayerPrefs.GetInt("yellow");
        bubblecolors[3] = PlayerPrefs.GetInt("purple");
        bubblecolors[4] = PlayerPrefs.GetInt("pink");
        bubblecolors[5] = PlayerPrefs.GetInt("blue");
        // The first bubble comes after 0.1 seconds, then one every interval seconds; the rate is
        // taken from interval at this moment, so changing interval afterwards does not alter a
        // repeat that is already running.
        InvokeRepeating("makeBubble", 0.1f, MakeBubbles.interval);
    }
    private void makeBubble()
    {
        Debug.Log("makeBubble");
        // Integer Random.Range excludes its upper bound, so this yields -3, -2 or -1. The negative
        // value picks the size, which keeps it apart from the colour indices 0 to 6 drawn below.
        int num = Random.Range(-3, 0);
        if (num == -3)
        {
            Debug.Log("makeBubble if");
            // The colour index runs from 0 to 6. A drawn colour whose flag is not 1 falls back to
            // element 0, so a locked colour is never shown and a bubble still spawns.
            num = Random.Range(0, 7);
            // For example, a draw of 4 spawns smallBubble[4] only if bubblecolors[3], the purple
            // flag, is 1; otherwise the final else spawns smallBubble[0].
            if (num == 0)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 1 && bubblecolors[0] == 1)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 2 && bubblecolors[1] == 1)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 3 && bubblecolors[2] == 1)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 4 && bubblecolors[3] == 1)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 5 && bubblecolors[4] == 1)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 6 && bubblecolors[5] == 1)
            {
                Instantiate(smallBubble[num], this.transform.position, this.transform.rotation);
            }
            else
            {
                Instantiate(smallBubble[0], this.transform.position, this.transform.rotation);
            }
            // After this block num holds a colour index from 0 to 6; resetting it to 0 keeps the
            // medium and large checks below from matching, so one call spawns one bubble.
            num = 0;
        }
        if (num == -2)
        {
            Debug.Log("makeBubble if");
            // Same colour selection and fallback as the small branch, applied to the medium
            // prefabs.
            num = Random.Range(0, 7);
            if (num == 0)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 1 && bubblecolors[0] == 1)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 2 && bubblecolors[1] == 1)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 3 && bubblecolors[2] == 1)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 4 && bubblecolors[3] == 1)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 5 && bubblecolors[4] == 1)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 6 && bubblecolors[5] == 1)
            {
                Instantiate(mediumBubble[num], this.transform.position, this.transform.rotation);
            }
            else
            {
                Instantiate(mediumBubble[0], this.transform.position, this.transform.rotation);
            }
            // Keeps the large check below from matching after a medium bubble has spawned.
            num = 0;
        }
        if (num == -1)
        {
            Debug.Log("makeBubble if");
            // Same colour selection and fallback again, applied to the large prefabs.
            num = Random.Range(0, 7);
            if (num == 0)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 1 && bubblecolors[0] == 1)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 2 && bubblecolors[1] == 1)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 3 && bubblecolors[2] == 1)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 4 && bubblecolors[3] == 1)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 5 && bubblecolors[4] == 1)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else if (num == 6 && bubblecolors[5] == 1)
            {
                Instantiate(largeBubble[num], this.transform.position, this.transform.rotation);
            }
            else
            {
                Instantiate(largeBubble[0], this.transform.position, this.transform.rotation);
            }
            num = 0;
        }
    }
    /// <summary>
    /// Shared by every MakeBubbles instance and read only when Start schedules the repeat, so it
    /// must be set before a spawner starts for the new rate to apply.
    /// </summary>
    public static float interval = 0.5f;
}
