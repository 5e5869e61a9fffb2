/*
 * Clicking loads the level currently selected in the menu.
 */
using UnityEngine;

public class PlayButton : MonoBehaviour {
	
	public MenuUI menuUI;
	
	void OnClick()
	{
		menuUI.loadLevel();
	}
}
