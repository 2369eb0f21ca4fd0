using UnityEngine;

/// <summary>
/// Decorative bubble on the home screen with a constant upward force of 1.
/// </summary>
public class homeBubble : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void FixedUpdate()
	{
        GetComponent<Rigidbody2D>().AddForce(Vector2.up * 1);
	}
}
