/*
 * Holds the checkpoint count for each level and stores each level's progress in PlayerPrefs under
 * a key made from the level and car.
 */
using UnityEngine;

public class Data {

	public enum Level { RockyMountains, WoodenTown, Desert }
	public enum Car { }

	// The start included.
	private static int[] levelCheckpoints = { 5, 4, 3 };

	public static int getLevelCheckpoints(Level level)
	{
		return levelCheckpoints[(int)level];
	}

	// The number of the last checkpoint reached.
	public static int getLevelProgress(Level level, Car car)
	{
		// Car has no members, so its default formats as 0, giving keys such as "Desert_0". An
		// unset key reads as 0.
		return PlayerPrefs.GetInt(level + "_" + car);
	}

	public static void setLevelProgress(Level level, Car car, int progress)
	{
		PlayerPrefs.SetInt(level + "_" + car, progress);
	}
}
