// Does the game's part: creates the map manager, makes the scene's map objects and runs each job.
using System;
using UnityEngine;

public class Program {
	public static void Main() {
		MapManagerR manager = new MapManagerR();
		foreach (MapR map in manager.maps) {
			Console.WriteLine(map.getIndex() + " " + map.getName() + ", price " + map.getPrice() + ", sprite " + map.getSpriteName() + ", active " + map.isActive() + ", " + map.playerPosCount + " player positions");
		}
		Console.WriteLine("Current map " + manager.GetCurMapIndex() + ": " + manager.GetCurMap().getName());

		// Index 4 is map5, the one catalogue entry that starts inactive, so the next line shows
		// UnlockAllMaps switching it on.
		manager.SetCurUnlockMap(manager.GetMapByIndex(4));
		manager.UnlockAllMaps();
		Console.WriteLine("Unlocked " + manager.curUnlockMap.getName() + ", active " + manager.curUnlockMap.isActive());

		GameObject[] mapObjects = new GameObject[manager.maps.Count];
		for (int i=0; i<mapObjects.Length; i++) {
			mapObjects[i] = new GameObject("map object " + (i+1));
			// The MAP tag is what lets ClearAllMaps find these objects again.
			mapObjects[i].tag = "MAP";
		}
		manager.setMapsRref(mapObjects);
		// The current map starts as Arena, list index 3, so this prints "map object 4".
		Console.WriteLine("Current map's object: " + manager.GetCurMap().getPref().name);

		manager.ClearAllMaps();
		// All objects made here carry the MAP tag, so zero are expected.
		Console.WriteLine("Objects tagged MAP left: " + GameObject.FindGameObjectsWithTag("MAP").Length);

		// Twelve levels pass level 10, after which the map number cycles back.
		for (int level=1; level<=12; level++) {
			Console.WriteLine("Zombie mode, level " + level + ": map " + manager.getZombieModeMap(level));
		}
	}
}
