// Stands in for the Unity player: builds a scene's objects, activates and starts them, then
// sends each typed "<Object> <Message>" line as NGUI or the physics engine would.
using UnityEngine;
using System;
using System.Collections.Generic;

static class Player {

	/// <summary>
	/// Maps each name passed to add to its object in the current scene; the first typed word is
	/// looked up here. Objects made without add, such as the menu backgrounds and the notices,
	/// cannot be addressed.
	/// </summary>
	private static Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	static void Main()
	{
		loadScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// The scene number is read before the message is sent, so a handler that calls
			// Application.LoadLevel causes the new scene to be built once that message returns.
			int scene = Application.loadedLevel;
			string[] words = line.Split(' ');
			// A line needs exactly two words. For example, "Checkpoint1 OnTriggerEnter" calls that
			// method on each component of Checkpoint1.
			if (words.Length == 2 && objects.TryGetValue(words[0], out GameObject target))
				target.SendMessage(words[1]);
			else
				Console.WriteLine("no such object: " + line);
			if (Application.loadedLevel != scene)
				loadScene();
		}
	}

	private static void loadScene()
	{
		// Only the name table is emptied, so names from the old scene can no longer be addressed.
		objects.Clear();
		if (Application.loadedLevel == 0)
			buildMenu();
		else
			buildLevel((Data.Level)(Application.loadedLevel - 1));
		// Every object is activated, which sends OnEnable, before any object gets Start, so each
		// Start sees the whole scene enabled.
		foreach (GameObject o in objects.Values)
			o.SetActive(true);
		foreach (GameObject o in objects.Values)
			o.SendMessage("Start");
	}

	/// <summary>
	/// A repeated name replaces the earlier entry.
	/// </summary>
	private static GameObject add(string name) => objects[name] = new GameObject(name);

	private static void buildMenu()
	{
		MenuUI menuUI = add("Menu").AddComponent<MenuUI>();
		menuUI.bgTextures = new[] { new GameObject("DesertBg"), new GameObject("WoodenTownBg"), new GameObject("RockyMountainsBg") };
		foreach (Data.Level level in Enum.GetValues<Data.Level>())
		{
			// Each button is named after its level value, for example "WoodenTown".
			SelectLevelButton button = add(level.ToString()).AddComponent<SelectLevelButton>();
			button.level = level;
			button.menuUI = menuUI;
		}
		GameObject play = add("Play");
		play.AddComponent<PlayButton>().menuUI = menuUI;
		play.AddComponent<ShowAd>();
	}

	private static void buildLevel(Data.Level level)
	{
		LevelManager lvlManager = add("LevelManager").AddComponent<LevelManager>();
		lvlManager.level = level;
		lvlManager.carTransform = new GameObject("Car").transform;
		// The count includes the start, so Checkpoint0 sits at z 0, where a car with no progress
		// spawns. RockyMountains gets five checkpoints at z 0 to 400.
		lvlManager.checkpoints = new Transform[Data.getLevelCheckpoints(level)];
		for (int i = 0; i < lvlManager.checkpoints.Length; i++)
		{
			Checkpoint checkpoint = add("Checkpoint" + i).AddComponent<Checkpoint>();
			checkpoint.level = level;
			checkpoint.number = i;
			checkpoint.transform.position = new Vector3 { z = 100 * i };
			lvlManager.checkpoints[i] = checkpoint.transform;
		}
		foreach (string name in new[] { "Progress", "MaxProgress" })
		{
			GameObject o = add(name);
			o.AddComponent<UILabel>();
			ProgressLabelInGame label = o.AddComponent<ProgressLabelInGame>();
			label.level = level;
			// Only the MaxProgress label gets true.
			label.getMaxProgress = name == "MaxProgress";
		}
		UIAnimations notices = add("Notices").AddComponent<UIAnimations>();
		notices.checkpoint = notice("CheckpointNotice");
		notices.wrongCheckpoint = notice("WrongCheckpointNotice");
		GameObject restart = add("Restart");
		restart.AddComponent<RestartButton>().lvlManager = lvlManager;
		restart.AddComponent<ShowAd>();
		add("ResetProgress").AddComponent<ResetProgressButton>().level = level;
	}

	private static GameObject notice(string name)
	{
		GameObject o = new GameObject(name);
		o.AddComponent<TweenScale>();
		o.AddComponent<TweenAlpha>();
		o.AddComponent<TweensPlayer>();
		return o;
	}
}
