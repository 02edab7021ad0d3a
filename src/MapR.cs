/*
 * Holds one map's data in public fields, each settable directly or through a matching setter;
 * initMap does nothing.
 */
using UnityEngine;

public class MapR {
	public string name;
	public int index;
	public int price;
	public string spriteName;
	public bool active;
	public GameObject pref;
	/// <summary>
	/// The tests expect 18, 15, 12, 12 and 0 positions for the five maps.
	/// </summary>
	public int playerPosCount;
	/// <summary>
	/// The tests show this shares the manager's array rather than copying it.
	/// </summary>
	public bool[] posPlayerAtUp;

	public void setName (string name) {
		this.name = name;
	}

	public void setIndex (int index) {
		this.index = index;
	}

	public void setPrice (int price) {
		this.price = price;
	}

	public void setSpriteName (string spriteName) {
		this.spriteName = spriteName;
	}

	public void setActive (bool active) {
		this.active = active;
	}

	public void setPref (GameObject pref) {
		this.pref = pref;
	}

	public void initMap () {
	}
}
