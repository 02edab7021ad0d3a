/*
 * Runs the map manager from the command line. It parses a map number and a level, then prints the
 * chosen map's details and its zombie-mode map. Next it tags two objects as maps, clears them and
 * counts what is left, unlocks every map and counts the active ones, and finally drives each
 * Android bridge call.
 */
using System;
using UnityEngine;

// Does the host's part: dotnet run --project example -- <map number> <level>
public class Program {
	public static void Main (string[] args) {
		// Both arguments must be present and numeric, or parsing and indexing throw before
		// anything prints.
		int mapNumber = int.Parse(args[0]);
		int level = int.Parse(args[1]);
		MapManagerR manager = new MapManagerR();
		// The tests show this index is one-based, so 3 selects list position 2.
		manager.SetCurMapIndex(mapNumber);
		MapR map = manager.GetCurMap();
		Console.WriteLine("Map " + mapNumber + ": " + map.name + ", sprite " + map.spriteName + ", price " + map.price + ", " + map.playerPosCount + " player positions");
		Console.WriteLine("Zombie-mode map for level " + level + ": " + manager.getZombieModeMap(level));

		GameObject first = new GameObject();
		first.tag = "MAP";
		GameObject second = new GameObject();
		second.tag = "MAP";
		manager.setMapsRref(new GameObject[]{first, second});
		manager.ClearAllMaps();
		Console.WriteLine("MAP objects left after ClearAllMaps: " + GameObject.FindGameObjectsWithTag("MAP").Length);

		manager.UnlockAllMaps();
		int active = 0;
		foreach (MapR m in manager.maps) {
			if (m.active) active ++;
		}
		Console.WriteLine("Active maps after UnlockAllMaps: " + active);

		// check() runs first so the bridge object that the later calls go through exists.
		Console.WriteLine("check(): " + U3dCallAndroid.check());
		U3dCallAndroid.rateGame();
		U3dCallAndroid.ShareOther();
		U3dCallAndroid.OpenDownload("com.example.maps");
		U3dCallAndroid.ShowLeaderboardsRequested(level, 1);
		U3dCallAndroid.ShowAchievementsRequested(level);
	}
}
