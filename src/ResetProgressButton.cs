/*
 * Clicking sets this level and car's stored progress to zero.
 */
using UnityEngine;

public class ResetProgressButton : MonoBehaviour {
 
	public Data.Level level;
	public Data.Car car;
	
	 
	void OnClick()
	{
		Data.setLevelProgress(level, car, 0);
	}
	
}
