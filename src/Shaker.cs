/*
 * Starts two endless linear HOTween yoyo tweens when the object begins. One bobs the position
 * 0.005 units downward and back, and the other turns the rotation toward 1 degree about Z and
 * back. Each leg lasts `time` seconds.
 */
using UnityEngine;
using Holoville.HOTween;


public class Shaker : MonoBehaviour {
	
	public float time = 1.0f;
	
	// Use this for initialization
	void Start () {
		Vector3 pos = transform.position - Vector3.up * 0.005f;
		
		TweenParms parms = new TweenParms()
			.Prop("position", pos)
			.Ease(EaseType.Linear)
			.Loops(-1, LoopType.Yoyo);
	
		HOTween.To(transform, time, parms);
		
		Quaternion q = Quaternion.Euler(0,0,1);
		
		parms = new TweenParms()
			.Prop("rotation", q)
			.Ease(EaseType.Linear)
			.Loops(-1, LoopType.Yoyo);
		
		HOTween.To(transform, time, parms);
	}
}
