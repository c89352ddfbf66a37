using UnityEngine;

namespace Unity.Lang {
	public class Utils {

		/// <summary>
		/// Gives 0 for a key that was never set, as PlayerPrefs.GetInt does.
		/// </summary>
		public static int GetInt (string key) {
			return PlayerPrefs.GetInt (key);
		}
	}
}
