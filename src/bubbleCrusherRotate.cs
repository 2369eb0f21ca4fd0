using UnityEngine;

public class bubbleCrusherRotate : MonoBehaviour
{
	float angle;
	
	// Use this for initialization
	void Start ()
     {
		
	 }
	
	// Update is called once per frame
	void Update ()
 	{
		// Rotates at 30 degrees per second, independent of frame rate.
		angle += Time.deltaTime * 30; // allow to adjust the rotate angle;
		transform.rotation = Quaternion.Euler(0,0,angle);
	}
	
	
	void OnTriggerEnter2D(Collider2D col)
	{
		
		// && binds tighter than ||, so the null check guards only the first name.
		if(col.gameObject != null && col.gameObject.name == "bubble1(Clone)" || col.gameObject.name == "bubble2(Clone)" || col.gameObject.name == "bubble3(Clone)")
		{
			Destroy(col.gameObject);
			
			MainScript.gameScore ++;
		   
		}
		else
		{
			// Anything else that touches the crusher is destroyed without scoring.
			Destroy(col.gameObject);
		}
	}
		
}
