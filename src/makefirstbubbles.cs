/*
 * Spawns a short opening burst of bubbles from a spawner that jumps to a new random spot on every
 * physics step, then removes itself and freezes game time.
 */
using UnityEngine;

public class makeFirstBubbles : MonoBehaviour
{
    public GameObject[] bubble_;
    void Start()
    {
        // With a 0.08 second rate and removal at 0.2 seconds, makebubbles runs at about 0.001,
        // 0.081 and 0.161 seconds, so roughly three bubbles spawn before destroying the object
        // cancels the repeat.
        InvokeRepeating("makebubbles", 0.001f, 0.08f);
        Invoke("destroyme", 0.2f);
    }
    void Update()
    {

    }
    void destroyme()
    {

        Destroy(gameObject);
        // A timeScale of 0 pauses scaled time for the whole game, halting FixedUpdate and scaled
        // Invoke timers in every script until other code sets it again.
        Time.timeScale = 0;
    }
    void FixedUpdate()
    {
        // x is an integer from -2 to 2; every case does the same thing, moving the spawner to (x,
        // y), so each new bubble appears wherever the latest physics step placed the spawner.
        int x = Random.Range(-2, 3);
        int y = Random.Range(-6, -15);
        switch (x)
        {
            case -2:
                GetComponent<Rigidbody2D>().transform.position = new Vector2(x, y);
                break;
            case -1:
                GetComponent<Rigidbody2D>().transform.position = new Vector2(x, y);
                break;
            case 0:
                GetComponent<Rigidbody2D>().transform.position = new Vector2(x, y);
                break;
            case 1:
                GetComponent<Rigidbody2D>().transform.position = new Vector2(x, y);
                break;
            case 2:
                GetComponent<Rigidbody2D>().transform.position = new Vector2(x, y);
                break;
        }
    }
    void makebubbles()
    {
        // Only indices 0 to 5 are matched, so prefabs past the sixth are never spawned, and the
        // array needs at least one element.
        int num = Random.Range(0, bubble_.Length);

        if (num == 0)
        {
            Instantiate(bubble_[num], this.transform.position, this.transform.rotation);
        }
        if (num == 1)
        {
            Instantiate(bubble_[num], this.transform.position, this.transform.rotation);
        }
        if (num == 2)
        {
            Instantiate(bubble_[num], this.transform.position, this.transform.rotation);
        }
        if (num == 3)
        {
            Instantiate(bubble_[num], this.transform.position, this.transform.rotation);
        }
        if (num == 4)
        {
            Instantiate(bubble_[num], this.transform.position, this.transform.rotation);
        }
        if (num == 5)
        {
            Instantiate(bubble_[num], this.transform.position, this.transform.rotation);
        }
    }
}
