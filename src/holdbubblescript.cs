using UnityEngine;

public class holdbubblescript : MonoBehaviour {


	// Use this for initialization
	void Start () 
    {
	    
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

	/// <summary>
	/// Any collider entering freezes the whole game.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col)
    {
        
        if(col.gameObject != null)
        {
            Time.timeScale = 0;
        }

       

    }

    
}
