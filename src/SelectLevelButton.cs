/*
 * Clicking tells the menu to select this button's level.
 */
using UnityEngine;

public class SelectLevelButton : MonoBehaviour {
	
	public Data.Level level;
	public MenuUI menuUI;

	void OnClick () {
		menuUI.selectLevel(level);
	}
}
