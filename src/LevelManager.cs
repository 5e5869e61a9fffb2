using UnityEngine;

public class LevelManager : MonoBehaviour {

	public static event System.Action onCarSpawned;
	public Data.Level level;
	public Data.Car car;
	public Transform carTransform;
	public Transform[] checkpoints;

	public void spawnCar()
	{
		// The car comes back at the last checkpoint reached.
		carTransform.position = checkpoints[Data.getLevelProgress(level, car)].position;
		onCarSpawned?.Invoke();
	}
}
