// The start: one pass a player would make, from the logo to a cleared stage 0, on the stand-in
// engine at 60 frames a second, with the taps and clicks the engine and NGUI would send.
using System;
using StandIn;
using UnityEngine;

Scenes.Register();
Engine.Load("logo");
string level = Application.loadedLevelName;
Console.WriteLine("level: " + level);
int inLevel = 0, clearedAt = -1;
for (int frame = 0; frame < 60 * 60; frame++, inLevel++)
{
	if (level == "Main" && inLevel == 2) Input.mouseButtonsDown.Add(0);
	if (level == "robby" && inLevel == 2) GameObject.Find("start").SendMessage("OnClick");
	if (level == "stage" && inLevel == 2)
	{
		GameObject.Find("stage0_1").SendMessage("OnClick");
		GameObject.Find("click_start").SendMessage("OnClick");
	}
	Engine.Frame();
	if (Application.loadedLevelName != level)
	{
		level = Application.loadedLevelName;
		inLevel = -1;
		Console.WriteLine("level: " + level);
	}
	if (game.game_state == 8 && clearedAt < 0)
	{
		clearedAt = frame;
		Console.WriteLine("stage cleared after " + game.time_game.ToString("0.0") + " s of play");
	}
	if (clearedAt >= 0 && frame > clearedAt) break;
}
if (clearedAt < 0) Console.WriteLine("stopped after 3600 frames without a clear");
int[] exp = PlayerPrefsPro.GetIntArray("player_exp");
Console.WriteLine("gold: " + PlayerPrefs.GetFloat("gold"));
Console.WriteLine("exp of party member " + PlayerPrefs.GetInt("party1") + ": " + exp[PlayerPrefs.GetInt("party1")]);
Console.WriteLine("exp of party member " + PlayerPrefs.GetInt("party2") + ": " + exp[PlayerPrefs.GetInt("party2")]);
Console.WriteLine("stage 1 open: " + PlayerPrefsPro.GetBoolArray("stage_have")[1]);
