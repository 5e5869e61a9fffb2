/*
 * Replays the object's scale and alpha tweens forward on each enable, caching both components.
 */
using UnityEngine;

public class TweensPlayer : MonoBehaviour {

	private TweenScale tScale;
	private TweenAlpha tAlpha;
	
	void OnEnable()
	{
		if (tScale == null)
		{
			tScale = GetComponent<TweenScale>();
			tAlpha = GetComponent<TweenAlpha>();
		}
		
		tScale.PlayForward();
		tAlpha.PlayForward();
	}
}
