// Replacement for the array-prefs helper: an int array kept in PlayerPrefs, its length under the
// key itself (so PlayerPrefs.HasKey(key) holds) and each entry under "key|index".
using UnityEngine;

public static class PlayerPrefsX
{
	public static bool SetIntArray(string key, int[] intArray)
	{
		PlayerPrefs.SetInt(key, intArray.Length);
		for (int i = 0; i < intArray.Length; i++) PlayerPrefs.SetInt(key + "|" + i, intArray[i]);
		return true;
	}

	public static int[] GetIntArray(string key)
	{
		int[] values = new int[PlayerPrefs.GetInt(key)];
		for (int i = 0; i < values.Length; i++) values[i] = PlayerPrefs.GetInt(key + "|" + i);
		return values;
	}
}
