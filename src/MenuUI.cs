/*
 * Holds the menu's chosen level, shows its background and loads its scene. Level buttons call
 * selectLevel, which stores the choice and swaps backgrounds; the play button's loadLevel turns
 * the stored level into a build index.
 */
using UnityEngine;

public class MenuUI : MonoBehaviour {
	
	
	private Data.Level currentLevel = Data.Level.Desert;
	private Data.Car currentCar;
	public GameObject[] bgTextures;
	
	
	void Start () {
		selectLevel(currentLevel);
	}
	
	public void selectCar (Data.Car car)
	{
		currentCar = car;
	}
	
	public void selectLevel(Data.Level level)
	{
		currentLevel = level;
		setSelection(currentLevel);
	}
	
	public void loadLevel()
	{
		
		switch (currentLevel)
		{
			case Data.Level.RockyMountains:
				Application.LoadLevel(1);
				break;
			case Data.Level.WoodenTown:
				Application.LoadLevel(2);
				break;
			case Data.Level.Desert:
				Application.LoadLevel(3);
				break;
		}
	}
	
	private void setBgActive (int number)
	{
		// Activates only the entry at number and hides every other one; an out-of-range number
		// hides them all.
		for (int i = 0; i< bgTextures.Length; i++)
		{
			if (i==number)
				bgTextures[i].SetActive(true);
			else
				bgTextures[i].SetActive(false);
		}
	}
	
	private void setSelection(Data.Level lvl)
	{
		switch (lvl)
		{
		case Data.Level.RockyMountains:
			setBgActive(2);
			break;
		case Data.Level.WoodenTown:
			setBgActive(1);
			break;
		case Data.Level.Desert:
			setBgActive(0);
			break;
		}
	}
}
