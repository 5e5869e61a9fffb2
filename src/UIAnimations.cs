/*
 * Shows a checkpoint or wrong-checkpoint popup when those events fire, but suppresses popups
 * during an immunity window of immuneTime seconds. The window starts after each shown popup and
 * after each car spawn.
 */
using UnityEngine;
using System.Collections;

public class UIAnimations : MonoBehaviour {

	public GameObject checkpoint;
	public GameObject wrongCheckpoint;
	/// <summary>
	/// Counts overlapping immunity coroutines; popups show only when none is running.
	/// </summary>
	private int immune;
	public float immuneTime = 5f;
		
	void OnEnable ()
	{
		Checkpoint.OnCheckpoint += playCheckpoint;
		Checkpoint.OnWrongCheckpoint += playWrongCheckpoint;
		LevelManager.onCarSpawned += startImmune;
	}
	
	void OnDisable ()
	{
		Checkpoint.OnCheckpoint -= playCheckpoint;
		Checkpoint.OnWrongCheckpoint -= playWrongCheckpoint;
		LevelManager.onCarSpawned -= startImmune;
	}
	
	
	public void playCheckpoint ()
	{
		if (immune > 0)
			return;
		
		checkpoint.SetActive(true);
		StartCoroutine(StartImmune());
	}
	
	void startImmune()
	{
		StartCoroutine(StartImmune());
	}

	public void playWrongCheckpoint ()
	{
		if (immune > 0)
			return;
		wrongCheckpoint.SetActive(true);
		StartCoroutine(StartImmune());
	}
	
	IEnumerator StartImmune ()
	{
		immune++;
		yield return new WaitForSeconds(immuneTime);
		immune--;
	}
}
