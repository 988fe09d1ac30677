// Small working replacement for the PlayerPrefsPro save plugin: whole int and bool arrays kept in
// PlayerPrefs as text, under keys of their own, so that the plain int "player_exp" and the array
// "player_exp" stay apart. Get returns a fresh copy, and an empty array for a key never set.
using System;
using System.Linq;
using UnityEngine;

public static class PlayerPrefsPro
{
	const string IntKey = "PlayerPrefsPro.int[].", BoolKey = "PlayerPrefsPro.bool[].";

	public static void SetIntArray(string key, int[] value) { PlayerPrefs.SetString(IntKey + key, string.Join(",", value)); }
	public static int[] GetIntArray(string key) { return Split(PlayerPrefs.GetString(IntKey + key)).Select(int.Parse).ToArray(); }
	public static void SetBoolArray(string key, bool[] value) { PlayerPrefs.SetString(BoolKey + key, string.Join(",", value.Select(b => b ? "1" : "0"))); }
	public static bool[] GetBoolArray(string key) { return Split(PlayerPrefs.GetString(BoolKey + key)).Select(s => s == "1").ToArray(); }

	static string[] Split(string text) { return text.Length == 0 ? new string[0] : text.Split(','); }
}
