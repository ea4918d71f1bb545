/*
 * Builds and holds the game's maps, tracks which one is current, and turns level numbers into map
 * numbers for a zombie mode. The constructor runs InitMaps, which adds maps in order so that each
 * map's list position equals the index it is given. GetCurMap reads the list one-based, while
 * GetMapByIndex reads it zero-based. setMapsRref pairs scene objects with maps by position, and
 * ClearAllMaps destroys every object tagged MAP.
 */
using UnityEngine;
using System.Collections;

public class MapManagerR  {
	GameResR gameRes;

	public MapR curUnlockMap;

	public ArrayList maps = new ArrayList();
	
	/// <summary>
	/// Read one-based by GetCurMap; the constructor's InitMaps call replaces this starting value
	/// with 4.
	/// </summary>
	private int curMapIndexValue = 3;
	/// <summary>
	/// Each flag array holds 20 entries and is handed to a map by reference, so the fifth map
	/// shares posPlayerAtUpMap2 with the second map.
	/// </summary>
	public bool[] posPlayerAtUpMap1 ={true,false,true,false,true,false,true,true,true,false,true,false,false,true,false,true,false,true,false,false};
	public bool[] posPlayerAtUpMap2 ={true,false,true,false,true,false,true,false,true,false,true,false,true,false,false,false,false,false,false,false};
	
	public bool[] posPlayerAtUpMap3 ={true,true,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false};
	public bool[] posPlayerAtUpMap4 ={true,true,true,true,true,false,false,false,false,false,false,false,false,false,true,true,true,true,true,true};
	
	
	public bool[] posPlayerMoveMap1={true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
	public bool[] posPlayerMoveMap2={true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
	public bool[] posPlayerMoveMap3={true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};
	public bool[] posPlayerMoveMap4={true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true};

	/// <summary>
	/// Ten entries, one per level in a cycle of ten, read by getZombieModeMap.
	/// </summary>
	public int[] mapMaping ={9,10,7,8,5,6,11,12,13,14};


	public MapManagerR(){
		InitMaps();
	}


	public int curMapIndex {
		get{return curMapIndexValue;}
		set {curMapIndexValue = value;}
	}
	public void SetCurMapIndex(int cmi) {
		curMapIndex = cmi;
	}
	public int GetCurMapIndex() {
		return curMapIndex;
	}
	public MapR GetCurMap() {
		// One-based: curMapIndex 4 gives maps[3], the Arena map; 0 or more than the map count
		// throws ArgumentOutOfRangeException.
		return (MapR)maps[curMapIndex-1];
	}
	
	public MapR GetMapByIndex(int index) {
		return (MapR)maps[index];
	}


	public void InitMaps(){
		// Shared base price: the first three maps cost 20000, Arena costs 21000 and the fifth map
		// costs 22000.
		float price =20000;
		
		MapR map  = new MapR ();
		map.setName("Desert");
		map.setIndex (0);
		map.setPrice (price);
		map.setSpriteName ("map1");
		map.playerPosCount = 11;
		map.setActive (true);
		map.posPlayerAtUp = posPlayerAtUpMap1;
		map.posPlayerMove = posPlayerMoveMap1;
		map.initMap ();
		
		maps.Add (map);
		


		map  = new MapR ();
		map.setName("Middle East");
		map.setIndex (1);
		map.setPrice (price);
		map.setSpriteName ("map2");
		map.playerPosCount = 10;
		map.setActive (true);
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.posPlayerMove = posPlayerMoveMap2;
		map.initMap ();
		
		maps.Add (map);
		
		map  = new MapR ();
		map.setName("Military");
		map.setIndex (2);
		map.setPrice (price);
		map.setSpriteName ("map3");
		map.playerPosCount = 11;
		map.setActive (true);
		map.posPlayerAtUp = posPlayerAtUpMap3;
		map.posPlayerMove = posPlayerMoveMap3;
		map.initMap ();
		
		maps.Add (map);
		
		map  = new MapR ();
		map.setName("Arena");
		map.setIndex (3);
		map.setPrice (price+1000);
		map.setSpriteName ("map4");
		map.playerPosCount = 8;
		map.setActive (true);
		map.posPlayerAtUp = posPlayerAtUpMap4;
		map.posPlayerMove = posPlayerMoveMap4;
		map.initMap ();
		
		maps.Add (map);
		
		// Unlike the first four maps, this one gets no setActive call, move flags or
		// playerPosCount before initMap.
		map  = new MapR ();
		map.setName("map5");
		map.setIndex (4);
		map.setPrice (price+2000);
		map.setSpriteName ("map3t");
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.initMap ();
		
		maps.Add (map);
		// Makes the fourth map, Arena, current.
		curMapIndex = 4;
	}
	
	public void CreateMap()
	{
	}
	

	public void ClearAllMaps()
	{
		foreach (GameObject mapObject in GameObject.FindGameObjectsWithTag("MAP")) {
			GameObject.Destroy (mapObject);
		}
	}

	public void SetCurUnlockMap(MapR map){
		curUnlockMap = map;
	}


	public void UnlockAllMaps(){
		
		for (int i=0; i<maps.Count; i++) {
			((MapR)maps[i]).setActive(true);
		}
	}

	public void setMapsRref(GameObject[] mapObjects){
		// Indexes maps by the array's length, so more objects than maps throws.
		for (int i=0; i<mapObjects.Length; i++) {
			((MapR)maps[i]).setPref(mapObjects[i]);
		}
	}

	public int getZombieModeMap(int level){
		// Level 12 gives index 1 and returns 11; level 1 gives index 0 and returns 10; level 0
		// gives -1 and throws.
		int index = (level-1)%10;
		return mapMaping [index] + 1;
	}
}
