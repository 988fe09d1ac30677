// The scenes, which are not among the scripts: each level's builder creates the objects with the
// project's scripts that the level needs, wires what a job needs and leaves blank placeholders
// (StandIn.Engine.Fill) for the rest. Prefabs carry their scripts.
using System;
using StandIn;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Maps each level name that Engine.Load can receive to the builder for it. "Main" and "main"
	/// both build Title, and "MainScene" and "game" both build Game, so either spelling of a load
	/// gives the same objects.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterLevel("logo", Logo);
		Engine.RegisterLevel("Main", Title);
		Engine.RegisterLevel("main", Title);
		Engine.RegisterLevel("robby", Lobby);
		Engine.RegisterLevel("option", Options);
		Engine.RegisterLevel("shop", Shop);
		Engine.RegisterLevel("stage", StageSelect);
		Engine.RegisterLevel("loading", Loading);
		Engine.RegisterLevel("MainScene", Game);
		Engine.RegisterLevel("game", Game);
	}

	// An object with this script, its fields set by `set`, the rest filled with blank objects.
	public static T Add<T>(GameObject go, Action<T> set = null) where T : Component
	{
		// The setter runs after the component exists but before Engine.Fill, so the values it
		// assigns are already in place when Fill supplies the remaining ones.
		T c = go.AddComponent<T>();
		if (set != null) set(c);
		Engine.Fill(go);
		return c;
	}

	public static T Add<T>(string name, Action<T> set = null) where T : Component { return Add(new GameObject(name), set); }

	public static GameObject Prefab(string name, string tag, params Type[] components)
	{
		GameObject go = Engine.Make(name, components);
		go.tag = tag;
		return Engine.Prefab(go);
	}

	/// <summary>
	/// Returns count switched-off objects named name0 to name(count-1). For example,
	/// Blanks("character", 16) gives character0 to character15, all inactive.
	/// </summary>
	static GameObject[] Blanks(string name, int count)
	{
		var blanks = new GameObject[count];
		for (int i = 0; i < count; i++) { blanks[i] = new GameObject(name + i); blanks[i].SetActive(false); }
		return blanks;
	}

	static Transform Sprite(string name) { return Add<UISprite>(name).transform; }

	static void Logo() { Add<logopage>("logo", l => { l.time_set = 2f; l.logo = new Texture(); }); }

	static void Title()
	{
		Add<savescript>("title");
		Add<test1>("save");
	}

	static void Lobby()
	{
		Add<robby>("robby", r => r.player_name = new GameObject("player_name").transform);
		Add<lv_text_robby>("lv");
		Add<RobbyCharacter>("characters", c => c.character = Blanks("character", 16));
		Add<start>("start", s => s.ef = Prefab("ef", "Untagged"));
	}

	static void Options()
	{
		Add<Option>("option", o =>
		{
			// Gives every public GameObject field of Option its own new UISprite object, named
			// after that field.
			foreach (var f in typeof(Option).GetFields())
				if (f.FieldType == typeof(GameObject)) f.SetValue(o, Sprite(f.Name).gameObject);
		});
	}

	static void Shop() { Add<shopscript>("shop"); }

	static void StageSelect()
	{
		Add<stage_select>("stage_select");
		Add<stage0_1>("stage0_1");
		Add<click_start>("click_start");
	}

	static void Loading() { Add<loading>("loading"); }

	// A monster or boss prefab: its script, a body, an animation and an hp bar child; shots it fires carry m_b_000_bim.
	public static GameObject Monster(Type script, int hp)
	{
		GameObject monster = new GameObject(script.Name) { tag = "monster" };
		monster.AddComponent<Rigidbody>();
		monster.AddComponent<Animation>();
		GameObject bar = new GameObject("hp_bar");
		bar.transform.parent = monster.transform;
		bar.AddComponent<UISlider>();
		// The bar's hp_max equals the monster's starting hp, so a fresh monster reads as a full
		// slider. For example, 100 of 100 gives 1.0.
		Add<monster_vitalbar>(bar, v => v.hp_max = hp);
		Component m = monster.AddComponent(script);
		// Fields are matched by name. hp and hp_bar get the values above. speed_ob or ob_speed
		// gets 1, so the monster moves at the plain background speed. ob_gold gets a coin prefab
		// tagged gold10. Each Transform field whose name starts with fire_bim gets its own shot
		// prefab. Every other field is left to Engine.Fill below.
		foreach (var f in script.GetFields())
		{
			if (f.Name == "hp") f.SetValue(m, hp);
			else if (f.Name == "hp_bar") f.SetValue(m, bar);
			else if (f.Name == "speed_ob" || f.Name == "ob_speed") f.SetValue(m, 1f);
			else if (f.Name == "ob_gold") f.SetValue(m, Prefab("gold", "gold10", typeof(coin)));
			else if (f.FieldType == typeof(Transform) && f.Name.StartsWith("fire_bim")) f.SetValue(m, Shot().transform);
		}
		Engine.Fill(monster);
		return Engine.Prefab(monster);
	}

	static GameObject Shot()
	{
		// Each shot carries damage 10 and speed 0.2 on its m_b_000_bim.
		GameObject shot = Prefab("bim", "bim", typeof(m_b_000_bim), typeof(Rigidbody));
		shot.GetComponent<m_b_000_bim>().at_speed = 0.2f;
		shot.GetComponent<m_b_000_bim>().damage_attack = 10;
		return shot;
	}

	static void Game()
	{
		// The manager object starts switched off and is handed to game as its monstermanager field
		// further down.
		GameObject manager = new GameObject("monstermanager");
		manager.SetActive(false);
		Add<monstermanager>(manager, m =>
		{
			m.z_pos = 40;
			m.z_pos2 = 30;
			m.ob_obs_004 = Prefab("obstacle", "monster", typeof(obstacle), typeof(Rigidbody));
			m.ob_obs_004.GetComponent<obstacle>().ob_speed = 1;
			m.ob_obs_004.GetComponent<obstacle>().hp = 100;
			// monN carries monster_N, m_bNNN the boss m_b_NNN, reward_skill_NNN (switched off) getskillNNN, where the scripts exist.
			foreach (var f in typeof(monstermanager).GetFields())
			{
				// The field ob_m__b_000 is renamed to m_b000 so that the m_b branch takes its last
				// three characters and looks up m_b_000.
				string n = f.Name == "ob_m__b_000" ? "m_b000" : f.Name;
				// Name examples: "mon3" becomes monster_3, "m_b015" becomes m_b_015, and any other
				// name becomes getskill plus its last three characters, such as reward_skill_012
				// becoming getskill012. GetType returns null when the game assembly has no type of
				// that name.
				Type script = typeof(game).Assembly.GetType(n.StartsWith("mon") ? "monster_" + n.Substring(3) : n.StartsWith("m_b") ? "m_b_" + n.Substring(n.Length - 3) : "getskill" + n.Substring(n.Length - 3));
				// map fields get an inactive blank object before the null check below, so they are
				// set even when no script matched.
				if (n.StartsWith("map")) { f.SetValue(m, new GameObject(n)); ((GameObject)f.GetValue(m)).SetActive(false); }
				// Skips fields with no matching script, and fields already holding a value, such
				// as the map objects and ob_obs_004.
				if (script == null || f.GetValue(m) != null) continue;
				// Every monster and boss built here starts with 100 hp.
				if (!n.StartsWith("reward")) f.SetValue(m, Monster(script, 100));
				else
				{
					// The reward object is named after the original field name, not the renamed
					// one, and stays switched off.
					GameObject reward = Engine.Make(f.Name, script);
					reward.SetActive(false);
					f.SetValue(m, reward);
				}
			}
		});
		// The clear box uses gravity, so it falls once it is instantiated.
		GameObject clearBox = Prefab("clear_box", "Untagged", typeof(clear_box_ob), typeof(Rigidbody));
		clearBox.rigidbody.useGravity = true;
		Add<game>("game", g => { g.monstermanager = manager; g.clear_box = clearBox; });
		Add<GroundManager>("ground", g => g.background_max_speed = 1f);
		Add<background>(Add<Renderer>("background").gameObject);
		Add<clear_stage>("clear_stage");
		GameObject target = new GameObject("target");

		GameObject p = new GameObject("player") { tag = "player" };
		p.AddComponent<Rigidbody>();
		p.AddComponent<AudioSource>();
		p.AddComponent<Animation>();
		p.AddComponent<nomal_attack>();
		// Each skill array holds 19 inactive blank slots.
		Add<player>(p, s => { s.move_point_ob = target; s.skill_1 = Blanks("skill_1_", 19); s.skill_2 = Blanks("skill_2_", 19); });
		Add<move_player>(p);
		// move_new steers toward the same target object that player receives as move_point_ob,
		// with a gain of 10.
		Add<move_new>(p, m => { m.taget_ob = target; m.speed_moveto = 10; });
		Add<animation_player>(p, a => a.player_ob_ani = p);
		Add<player_collider>(p);
		Add<WeaponManager_cs>(p);
		Add<CharacterManager_Game>(p, c =>
		{
			c.character = Blanks("character", 16);
			// playernum matches the 16 character blanks above.
			c.playernum = 16;
			c.party1 = Sprite("party1"); c.party2 = Sprite("party2");
			c.party1_2 = Sprite("party1_2"); c.party2_2 = Sprite("party2_2");
		});
		Add<attack_manager>(p, a =>
		{
			a.at_y = 1;
			a.at_z = 1;
			a.weapon = new GameObject[16];
			// The weapon index is the party number that attack_manager reads from PlayerPrefs.
			// Each prefab is tagged damage_10, so monsters subtract game.player_at_dam when it
			// hits them.
			for (int i = 0; i < 16; i++)
				a.weapon[i] = Prefab("weapon" + i, "damage_10", typeof(Weaponmove));
			foreach (GameObject w in a.weapon)
			{
				Weaponmove move = w.GetComponent<Weaponmove>();
				move.speed = 20;
				move.pass = 1;
				move.criper = 1.5f;
				// fx_hit and fx_cri share a single prefab.
				move.fx_hit = move.fx_cri = Prefab("fx", "Untagged");
			}
		});
		// The camera object gets the MainCamera tag after camera_main is added to it.
		Add<camera_main>(Add<Camera>("Main Camera").gameObject).gameObject.tag = "MainCamera";
		Add<Gui_Manager>("gui");
	}
}
