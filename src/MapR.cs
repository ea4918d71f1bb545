/*
 * Keeps one map's catalogue data behind get/set pairs, along with two flag tables for player
 * positions. initMap replaces each table with a new array holding only its first playerPosCount
 * entries, so neither table runs past the count.
 */
using UnityEngine;

public class MapR {
	private string name;
	private int index;
	private float price;
	private string spriteName;
	private bool active;
	private GameObject pref;

	public int playerPosCount;
	public bool[] posPlayerAtUp;
	public bool[] posPlayerMove;

	public void setName(string n) { name = n; }
	public string getName() { return name; }

	public void setIndex(int i) { index = i; }
	public int getIndex() { return index; }

	public void setPrice(float p) { price = p; }
	public float getPrice() { return price; }

	public void setSpriteName(string s) { spriteName = s; }
	public string getSpriteName() { return spriteName; }

	public void setActive(bool a) { active = a; }
	public bool isActive() { return active; }

	public void setPref(GameObject p) { pref = p; }
	public GameObject getPref() { return pref; }

	public void initMap() {
		// map5 sets neither playerPosCount nor posPlayerMove: it ends with two empty arrays, and
		// nothing reads a table past playerPosCount.
		posPlayerAtUp = firstPositions(posPlayerAtUp);
		posPlayerMove = firstPositions(posPlayerMove);
	}

	/// <summary>
	/// Copies only the first playerPosCount entries into a new array, so a longer table is cut
	/// short, while a shorter one throws IndexOutOfRangeException.
	/// </summary>
	private bool[] firstPositions(bool[] table) {
		bool[] own = new bool[playerPosCount];
		for (int i=0; i<playerPosCount; i++) {
			own[i] = table[i];
		}
		return own;
	}
}
