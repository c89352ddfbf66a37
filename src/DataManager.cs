using UnityEngine;

public class GameData {
	public int gold;
}

public class DataManager {

	public GameData gameData = new GameData ();

	public DataManager () {
		// A missing key gives 0, so a first run starts with no gold.
		gameData.gold = PlayerPrefs.GetInt ("gold");
	}

	public void SaveData () {
		PlayerPrefs.SetInt ("gold", gameData.gold);
	}
}
