using UnityEngine;

public class SpriteScroller : MonoBehaviour {
	public Vector3 speed = new Vector3(-0.1f, 0, 0);

	// Use this for initialization
	void Start () {
		GetComponent<Rigidbody>().velocity = speed;
	}
	
	// Update is called once per frame
	void Update () {
		// Snaps back to the origin once scrolled past -4000, relying on the art repeating.
		if(transform.localPosition.x < -4000) {
			transform.localPosition = Vector3.zero;
		}
	}
}
