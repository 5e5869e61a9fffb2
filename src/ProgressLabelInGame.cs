/*
 * Sets a label either to the level's checkpoint total prefixed with '/', or to the car's current
 * checkpoint shown one-based (stored progress 0 shows "1") and refreshed on each checkpoint.
 */
using UnityEngine;

public class ProgressLabelInGame : MonoBehaviour {
	
	public Data.Level level;
	public Data.Car car;
	public bool getMaxProgress; 
	
	void Start () {
		init();
	}
	
	void OnEnable()
	{
		if (!getMaxProgress)
			Checkpoint.OnCheckpoint += init;
	}
	void OnDisable()
	{
		if (!getMaxProgress)
			Checkpoint.OnCheckpoint -= init;
	}
	
	void init()
	{
		if (getMaxProgress)
			GetComponent<UILabel>().text = "/" + Data.getLevelCheckpoints(level);
		else
			GetComponent<UILabel>().text = (1 + Data.getLevelProgress(level, car)).ToString();
	}
}
