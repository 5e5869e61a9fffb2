/*
 * Clicking asks the level manager to spawn the car again.
 */
using UnityEngine;

public class RestartButton : MonoBehaviour {
	
	public LevelManager lvlManager;

	void OnClick()
	{
		lvlManager.spawnCar();
	}
}
