using System;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a new engine and a new game: the scripts' statics back to their first values.
public abstract class GameTest
{
	// The scripts' statics as they stand before any test: all of them, their arrays copied.
	static readonly FieldInfo[] statics = typeof(game).Assembly.GetTypes()
		.Where(t => !t.IsGenericTypeDefinition)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly).ToArray();
	static readonly object[] first = statics.Select(f => Copy(f.GetValue(null))).ToArray();

	static object Copy(object value) { return value is Array a ? a.Clone() : value; }

	protected GameTest()
	{
		Engine.Reset();
		for (int i = 0; i < statics.Length; i++) statics[i].SetValue(null, Copy(first[i]));
		Scenes.Register();
	}

	// The title, as the game starts it: test1 makes a new save (or upgrades an old one).
	protected static void Title()
	{
		Engine.Load("Main");
		Frames(1);
	}

	// The lobby after the title, its scripts having run a frame.
	protected static void Lobby()
	{
		Title();
		Engine.Load("robby");
		Frames(1);
	}

	// The game scene after the lobby, on the stage its button picks in stage select (stage 0 if none).
	protected static game Play(Type stageButton = null)
	{
		Lobby();
		if (stageButton != null)
		{
			Engine.Load("stage");
			Frames(1);
			Engine.Build(() => new GameObject("stage button").AddComponent(stageButton));
			Click(GameObject.Find("stage button"));
		}
		Engine.Load("MainScene");
		return Find<game>("game");
	}

	protected static void Seconds(float seconds) { Frames((int)Math.Ceiling(seconds * 60)); }

	// A hit as the physics engine sends it: the other object's collider, tagged.
	protected static Collider Hit(string tag)
	{
		GameObject other = new GameObject(tag) { tag = tag };
		return other.AddComponent<Collider>();
	}

	protected static int Count(string name) { return Engine.Scene().Count(o => o.name == name); }

	// Adds an object with this script to the running scene, its blank fields filled, and wakes it.
	protected static T Add<T>(string name, Action<T> set = null) where T : Component
	{
		T script = null;
		Engine.Build(() => script = Scenes.Add<T>(name, set));
		return script;
	}

	// An object with a slider and the script that drives it from its own object.
	protected static UISlider Bar<T>(string name) where T : Component
	{
		UISlider slider = null;
		Engine.Build(() => { slider = Scenes.Add<UISlider>(name); Scenes.Add<T>(slider.gameObject); });
		return slider;
	}

	protected static T Find<T>(string name) where T : class { return GameObject.Find(name).GetComponent<T>(); }

	protected static void Frames(int count, float seconds = 1f / 60f)
	{
		for (int i = 0; i < count; i++) Engine.Frame(seconds);
	}

	protected static void Click(GameObject button) { button.SendMessage("OnClick"); }
}
