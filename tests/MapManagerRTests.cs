/*
 * Checks the map manager with xUnit facts, each building its own manager: catalogue order and
 * contents, current-map numbering from one, unlocking, binding scene objects, clearing MAP-tagged
 * objects and the zombie-mode map sequence. The stub scene is a static list, so objects made in
 * one fact stay visible to the others.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MapManagerRTests {
	[Fact]
	public void CatalogueHoldsFiveMapsInOrder() {
		MapManagerR manager = new MapManagerR();
		Assert.Equal(new[]{"Desert", "Middle East", "Military", "Arena", "map5"}, manager.maps.Cast<MapR>().Select(m => m.getName()));
		MapR arena = manager.GetMapByIndex(3);
		Assert.Equal(21000f, arena.getPrice());
		// Eight entries are kept, matching Arena's position count after initMap.
		Assert.Equal(new[]{true, true, true, true, true, false, false, false}, arena.posPlayerAtUp);
		MapR map5 = manager.GetMapByIndex(4);
		Assert.False(map5.isActive());
		Assert.Empty(map5.posPlayerAtUp);
		Assert.Empty(map5.posPlayerMove);
	}

	[Fact]
	public void CurrentMapCountsFromOne() {
		MapManagerR manager = new MapManagerR();
		Assert.Equal("Arena", manager.GetCurMap().getName());
		manager.SetCurMapIndex(1);
		Assert.Equal(1, manager.GetCurMapIndex());
		Assert.Equal("Desert", manager.GetCurMap().getName());
		manager.SetCurMapIndex(0);
		// Since numbering starts at one, 0 names no map and GetCurMap throws.
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.GetCurMap());
	}

	[Fact]
	public void UnlockAllMapsActivatesMap5() {
		MapManagerR manager = new MapManagerR();
		MapR map5 = manager.GetMapByIndex(4);
		manager.SetCurUnlockMap(map5);
		Assert.Same(map5, manager.curUnlockMap);
		manager.UnlockAllMaps();
		Assert.True(map5.isActive());
	}

	[Fact]
	public void SetMapsRrefBindsObjectsInOrder() {
		MapManagerR manager = new MapManagerR();
		GameObject desert = new GameObject("desert");
		manager.setMapsRref(new[]{desert});
		Assert.Same(desert, manager.GetMapByIndex(0).getPref());
		// Six objects are one more than the five maps, so binding throws.
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.setMapsRref(new GameObject[6]));
	}

	[Fact]
	public void ClearAllMapsRemovesOnlyMapObjects() {
		new GameObject("map1").tag = "MAP";
		GameObject player = new GameObject("player");
		player.tag = "Player";
		new MapManagerR().ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		Assert.Same(player, Assert.Single(GameObject.FindGameObjectsWithTag("Player")));
	}

	[Fact]
	public void ZombieModeMapCyclesEveryTenLevels() {
		MapManagerR manager = new MapManagerR();
		Assert.Equal(10, manager.getZombieModeMap(1));
		// Level 10 gives 15 and level 11 returns to level 1's value of 10, so the sequence repeats
		// every ten levels.
		Assert.Equal(15, manager.getZombieModeMap(10));
		Assert.Equal(10, manager.getZombieModeMap(11));
		Assert.Throws<IndexOutOfRangeException>(() => manager.getZombieModeMap(0));
	}
}
