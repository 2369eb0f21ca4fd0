/*
 * Shows a 0 to 1 value by scaling the bar's x axis against the scale saved in Start.
 */
using UnityEngine;

public class Slider : MonoBehaviour
{
	public Transform bar;
	
	Vector3 savedScale;
	
	float _sliderValue = 1.0f;
	
	public float sliderValue 
	{
		get { return _sliderValue; }
		set { 
			// A value of 1.5 is stored as 1. Setting the value before Start runs scales by a zero
			// savedScale.
			_sliderValue = Mathf.Clamp(value, 0, 1);
		    if(bar)
			bar.transform.localScale = new Vector3(savedScale.x*_sliderValue,
				savedScale.y, savedScale.z);
		}		
	}
	
	void Start() {
		if(bar) savedScale = bar.localScale;
	}
}
