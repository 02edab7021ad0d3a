using System;
using UnityEngine;
using Xunit;

// The stand-in's scene and console are shared: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MapManagerRTests {
	/// <summary>
	/// xUnit builds a new class instance per test, so no test sees another's map changes.
	/// </summary>
	MapManagerR manager = new MapManagerR();

	/// <summary>
	/// Takes a zero-based list position, unlike SetCurMapIndex.
	/// </summary>
	MapR Map (int i) {
		return manager.GetMapByIndex(i);
	}

	[Fact]
	public void NewManagerHoldsTheFiveMapsInOrder () {
		string[] names = {"Desert Camps", "Lookout Snipe", "Sea Whistle", "Plain Battlefield", "map5"};
		string[] sprites = {"map1", "map2", "map3", "map4", "map3t"};
		int[] prices = {20000, 20000, 20000, 21000, 22000};
		int[] counts = {18, 15, 12, 12, 0};
		// Map five reuses map two's array, so Assert.Same compares references, not contents.
		bool[][] ups = {manager.posPlayerAtUpMap1, manager.posPlayerAtUpMap2, manager.posPlayerAtUpMap3, manager.posPlayerAtUpMap4, manager.posPlayerAtUpMap2};
		Assert.Equal(5, manager.maps.Count);
		for (int i = 0; i < 5; i ++) {
			Assert.Equal(names[i], Map(i).name);
			Assert.Equal(i, Map(i).index);
			Assert.Equal(prices[i], Map(i).price);
			Assert.Equal(sprites[i], Map(i).spriteName);
			Assert.Equal(counts[i], Map(i).playerPosCount);
			Assert.Same(ups[i], Map(i).posPlayerAtUp);
			// Only the first four maps start unlocked.
			Assert.Equal(i < 4, Map(i).active);
		}
		Assert.Same(Map(0), manager.GetCurMap());
	}

	[Fact]
	public void CurrentMapIsChosenOneBased () {
		manager.SetCurMapIndex(3);
		Assert.Equal(3, manager.curMapIndex);
		Assert.Same(Map(2), manager.GetCurMap());
		// Setting the field directly still makes GetCurMap read position curMapIndex minus one: 5
		// gives Map(4).
		manager.curMapIndex = 5;
		Assert.Equal(5, manager.GetCurMapIndex());
		Assert.Same(Map(4), manager.GetCurMap());
	}

	[Fact]
	public void UnlockAllMapsActivatesMapFive () {
		manager.UnlockAllMaps();
		foreach (MapR map in manager.maps) {
			Assert.True(map.active);
		}
	}

	[Fact]
	public void SetMapsRrefHandsObjectsByPosition () {
		GameObject first = new GameObject();
		GameObject second = new GameObject();
		manager.setMapsRref(new GameObject[]{first, second});
		Assert.Same(first, Map(0).pref);
		Assert.Same(second, Map(1).pref);
		// Maps past the array's length keep a null pref.
		Assert.Null(Map(2).pref);
		// Six objects for five maps throws rather than ignoring the extra one.
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.setMapsRref(new GameObject[6]));
	}

	[Fact]
	public void ClearAllMapsDestroysOnlyMapObjects () {
		GameObject map = new GameObject();
		map.tag = "MAP";
		GameObject other = new GameObject();
		other.tag = "Player";
		manager.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		// Objects under other tags survive the clear.
		Assert.Contains(other, GameObject.FindGameObjectsWithTag("Player"));
	}

	[Theory]
	[InlineData(1, 10)]
	[InlineData(12, 11)]
	[InlineData(10, 15)]
	public void ZombieModeMapCyclesEveryTenLevels (int level, int expected) {
		Assert.Equal(expected, manager.getZombieModeMap(level));
	}

	[Fact]
	public void ZombieModeMapThrowsForLevelZero () {
		// Level zero throws rather than yielding a default map.
		Assert.Throws<IndexOutOfRangeException>(() => manager.getZombieModeMap(0));
	}
}
