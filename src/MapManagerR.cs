/*
 * Builds the game's map list, tracks the current map, and turns zombie-mode levels into map
 * numbers. The constructor calls InitMaps, which adds five MapR entries in a fixed order and sets
 * the current map to 1. Each entry gets a name, price, sprite name and a flag array before initMap
 * runs. The current map number is one-based, so GetCurMap reads maps[curMapIndex - 1], while
 * GetMapByIndex takes a zero-based position.
 */
using UnityEngine;
using System.Collections;

public class MapManagerR {  
	GameResR gameRes;
	public MapR curUnlockMap = null;
	public ArrayList maps = new ArrayList();
	/// <summary>
	/// The starting value 3 never takes effect, because the constructor's call to InitMaps sets the
	/// current map to 1.
	/// </summary>
	int curMapIndexValue = 3;
	
	/// <summary>
	/// Each array has twenty flags and is handed to a map by reference, so a change here also shows
	/// in that map.
	/// </summary>
	public bool[] posPlayerAtUpMap1 = new bool[]{true,true,true,true,true,false,false,false,false,false,
												false,false,false,false,false,false,false,false,false,false};
	public bool[] posPlayerAtUpMap2 = new bool[]{false,true,true,false,false,false,false,false,false,false,
												false,true,false,false,false,false,false,false,false,false};
	public bool[] posPlayerAtUpMap3 = new bool[]{false,true,false,true,false,true,false,true,false,true,false,true,true,true,true,true,true,true,true,true}; 
	public bool[] posPlayerAtUpMap4 = new bool[]{false,true,true,false,false,true,true,false,true,false,true,true,true,true,true,true,true,true,true,true}; 						
	
	/// <summary>
	/// Ten entries, read by getZombieModeMap with an index from 0 to 9.
	/// </summary>
	public int[] mapMaping = new int[]{
		8+1,
		9+1,
		6+1,
		7+1,
		4+1,
		5+1,
		10+1,
		11+1,
		12+1,
		13+1
	};

	public MapManagerR () {
		InitMaps();
	}
	
	public int curMapIndex {
		set { this.curMapIndexValue = value; }
		get { return this.curMapIndexValue; }
	}
	
	public void SetCurMapIndex (int cmi) {
		this.curMapIndex = cmi;
	}
	
	public int GetCurMapIndex() {
		return this.curMapIndex;
	}
	
	public MapR GetCurMap () {
		return (MapR)this.maps[this.curMapIndex - 1];	
	}
	
	public MapR GetMapByIndex (int index) {
		return (MapR)this.maps[index];	
	}
	
	public void InitMaps () {
		MapR map = new MapR();
		map.setName("Desert Camps");
		map.setIndex(0);
		map.setPrice(20000);
		map.setSpriteName("map1");
		map.playerPosCount = 18;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap1;
		map.initMap();
		this.maps.Add(map) ;
		
		map = new MapR();
		map.setName("Lookout Snipe");
		map.setIndex(1);
		map.setPrice(20000);
		map.setSpriteName("map2");
		map.playerPosCount = 15;
		map.setActive(true); 
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.initMap();
		this.maps.Add(map) ;
		
		map = new MapR();
		map.setName("Sea Whistle");
		map.setIndex(2);
		map.setPrice(20000);
		map.setSpriteName("map3");
		map.playerPosCount = 12;
		map.setActive(true); 
		map.posPlayerAtUp = posPlayerAtUpMap3;
		map.initMap();
		this.maps.Add(map) ;
		
		map = new MapR();
		map.setName("Plain Battlefield");
		map.setIndex(3);
		map.setPrice(21000);
		map.setSpriteName("map4");
		map.playerPosCount = 12;
		map.setActive(true); 
		map.posPlayerAtUp = posPlayerAtUpMap4;
		map.initMap();
		this.maps.Add(map);

		// The fifth map reuses the second map's flag array and sets no position count or active
		// flag here.
		map = new MapR();
		map.setName("map5");
		map.setIndex(4);
		map.setPrice(22000);
		map.setSpriteName("map3t");
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.initMap();
		this.maps.Add(map);
		
		curMapIndex = 1;
	}
	
	public void CreateMap () {
		
	}
	
	public void ClearAllMaps () {
		// Acts on every scene object tagged MAP, not on the entries in maps.
		GameObject[] maps = GameObject.FindGameObjectsWithTag("MAP");
		foreach (GameObject map in maps) {
			Object.Destroy(map.gameObject);	
		}
	}
	
	public void SetCurUnlockMap (MapR map) {
		this.curUnlockMap = map;		
	}
	
	public void UnlockAllMaps () {
		for (int i = 0; i < this.maps.Count; i ++) {
			((MapR)this.maps[i]).setActive(true);
		}
	}
	
	public void setMapsRref (GameObject[] mapsO) {
		// mapsO must have no more entries than maps (five); otherwise the ArrayList index throws.
		for (int i = 0; i < mapsO.Length; i ++) {
			((MapR)this.maps[i]).setPref(mapsO[i]);	
		}
	}

    //根据当前关卡数得到关卡对应的地图
    public int getZombieModeMap(int level)
    {
		// Level 12 gives n = 1, then mapMaping[1] = 10, so the method returns 11. Level must be at
		// least 1, or n is negative.
		int n = (level -1 ) % 10;
		return mapMaping[n]+1;
    }

}
