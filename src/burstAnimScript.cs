using UnityEngine;

/// <summary>
/// Gives a burst effect an upward drift and a three second life.
/// </summary>
public class burstAnimScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Runs every physics step, so the push keeps adding up and Destroy is requested again each
    /// step; the object still goes about three seconds after the first call.
    /// </summary>
    void FixedUpdate()
    {
        //add force to circle
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * 1.5f);
        //time to live for effect objects
        Destroy(gameObject, 3.0f);
    }


}
