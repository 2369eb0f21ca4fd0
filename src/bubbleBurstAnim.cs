using UnityEngine;

public class bubbleBurstAnim : MonoBehaviour
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	void FixedUpdate()
	{

		// Called every physics step; the destroy timer comes from the first call.
		Destroy(gameObject, 0.5f);

	}

}
