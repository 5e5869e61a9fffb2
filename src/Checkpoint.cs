/*
 * Saves a level's progress when the car enters the checkpoint right after the last one reached,
 * and raises OnCheckpoint. Any other checkpoint raises OnWrongCheckpoint.
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour {

	public static event System.Action OnCheckpoint;
	public static event System.Action OnWrongCheckpoint;
	public Data.Level level;
	public Data.Car car;
	public int number;

	void OnTriggerEnter(Collider other)
	{
		// Only the checkpoint after the last one reached counts.
		if (number == Data.getLevelProgress(level, car) + 1)
		{
			Data.setLevelProgress(level, car, number);
			OnCheckpoint?.Invoke();
		}
		else
			OnWrongCheckpoint?.Invoke();
	}
}
