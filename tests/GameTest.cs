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
	protected GameTest()
	{
		Engine.Reset();
		foreach (Type t in typeof(game).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition))
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			t.TypeInitializer?.Invoke(null, null);
		}
	}

	protected static void Frames(int count, float seconds = 1f / 60f)
	{
		for (int i = 0; i < count; i++) Engine.Frame(seconds);
	}

	protected static void Click(GameObject button) { button.SendMessage("OnClick"); }

	protected static GameObject Sprite(string name) { return Engine.Make(name, typeof(UISprite)); }
	protected static GameObject Label(string name) { return Engine.Make(name, typeof(UILabel)); }
	protected static GameObject Slider(string name) { return Engine.Make(name, typeof(UISlider)); }
}
