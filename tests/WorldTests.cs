/*
 * Runs a playing stage and checks the moving world: monsters, obstacles, bosses and their shots,
 * skill buttons and what they spawn, the scrolling ground and background, small scenery scripts
 * and UIViewport. Most tests start from Running, place a prefab from Scenes with Spawn, and send
 * OnTriggerEnter, Damage or OnPress messages directly rather than waiting for physics contacts.
 * Hits are built with Hit and player contacts with PlayerCollider. Results are read from static
 * fields such as nomal_attack.hp1, game.game_state and GroundManager.background_speed, or from
 * clone counts.
 */
using System;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class WorldTests : GameTest
{
	// A stage running (state 0), its ground moving.
	static void Running()
	{
		Play();
		// 2.5 seconds gets past the start, since GroundManager.background_speed still reads 0
		// after 2 seconds.
		Seconds(2.5f);
	}

	static T Spawn<T>(GameObject prefab, float x, float z) where T : Component
	{
		var go = (GameObject)Object.Instantiate(prefab, new Vector3(x, 0, z), Quaternion.identity);
		// One frame passes before the component is returned, so the clone's first-frame code has
		// already run when the test reads it.
		Frames(1);
		return go.GetComponent<T>();
	}

	/// <summary>
	/// Adds another Collider to the player object on each call and returns it for use as a trigger
	/// argument.
	/// </summary>
	static Collider PlayerCollider() { return Find<player_collider>("player").gameObject.AddComponent<Collider>(); }

	[Fact]
	public void ALaneMonsterMovesWithTheGroundLosesHpToHitsAndDropsGold()
	{
		Running();
		var monster = Spawn<monster_10>(Scenes.Monster(typeof(monster_10), 100), 0, 30);
		// case_item 1 makes the death below leave one gold clone.
		monster.case_item = 1;
		Frames(10);
		Assert.True(monster.transform.position.z < 30);
		UISlider bar = monster.hp_bar.GetComponent<UISlider>();
		monster.SendMessage("OnTriggerEnter", Hit("damage_10"));
		Frames(2);
		// One damage_10 hit takes 14 off the 100 hp.
		Assert.Equal(86, monster.hp);
		Assert.Equal(0.85f, bar.sliderValue, 3);
		monster.SendMessage("OnTriggerEnter", PlayerCollider());
		// The player starts at 120 hp and loses the monster's damage_attack on contact.
		Assert.Equal(120 - monster.damage_attack, nomal_attack.hp1);
		monster.SendMessage("Damage", 86);
		Frames(1);
		Assert.True(monster == null);
		Assert.Equal(1, Count("gold(Clone)"));

		// monster_1 with 20 hp is gone after two damage_10 hits.
		var lane = Spawn<monster_1>(Scenes.Monster(typeof(monster_1), 20), 1.5f, 30);
		lane.SendMessage("OnTriggerEnter", Hit("damage_10"));
		lane.SendMessage("OnTriggerEnter", Hit("damage_10"));
		Frames(1);
		Assert.True(lane == null);

		var blocker = Spawn<monster_2>(Scenes.Monster(typeof(monster_2), 20), 0, 8);
		blocker.speed_ob = 100;
		Seconds(1);
		// Started at z 8 with speed 100, monster_2 must end up between 4.7 and 5.
		Assert.InRange(blocker.transform.position.z, 4.7f, 5f);
	}

	[Fact]
	public void Monster3ApproachesStrafesTowardThePlayerAndLeaves()
	{
		Running();
		var bird = Spawn<monster_3>(Scenes.Monster(typeof(monster_3), 10), 1.5f, 20);
		bird.speed_ob = 10; bird.speed_x = 2; bird.speed_ob2 = 5;
		Seconds(1.1f);
		// At speed_ob 10 from z 20, 1.1 seconds reaches about z 9, the bottom of the range allowed
		// here.
		Assert.InRange(bird.transform.position.z, 9, 10.2f);
		Seconds(0.5f);
		// Spawned at x 1.5, the bird strafes with negative x velocity; 3.5 seconds later it leaves
		// at -speed_ob2.
		Assert.True(bird.rigidbody.velocity.x < 0);
		Seconds(3.5f);
		Assert.Equal(-5f, bird.rigidbody.velocity.z);
		bird.SendMessage("Damage", 10);
		Frames(1);
		Assert.True(bird == null);
	}

	[Fact]
	public void ObstaclesHurtThePlayerAndBreakUnderHits()
	{
		Running();
		var wall = Spawn<obstacle>(Scenes.Monster(typeof(obstacle), 100), 0, 30);
		wall.damage_attack = 25;
		Frames(1);
		Assert.True(wall.rigidbody.velocity.z < 0);
		wall.SendMessage("OnTriggerEnter", PlayerCollider());
		// 25 damage from the starting 120 leaves 95.
		Assert.Equal(95, nomal_attack.hp1);
		wall.SendMessage("OnTriggerEnter", Hit("eraserbox"));
		Frames(1);
		Assert.True(wall == null);

		// Fixes Random's seed so this part runs the same way each time.
		Random.seed = 3;
		var crate = Spawn<breakobstacle>(Scenes.Monster(typeof(breakobstacle), 30), 0, 30);
		crate.SendMessage("OnTriggerEnter", Hit("damage_10"));
		crate.SendMessage("OnTriggerEnter", Hit("damage_10"));
		Frames(1);
		// With 30 hp the crate survives two damage_10 hits and breaks on the third.
		Assert.True(crate != null);
		crate.SendMessage("OnTriggerEnter", Hit("damage_10"));
		Frames(1);
		Assert.True(crate == null);
	}

	[Fact]
	public void ABossApproachesStrafesFiresAndEndsTheStageWhenItsHpIsGone()
	{
		Running();
		var boss = Spawn<m_b_000>(Scenes.Monster(typeof(m_b_000), 50), 0, 40);
		Seconds(2.5f);
		// From z 40 the boss is still beyond z 12 after 2.5 seconds, then stops between 11.5 and
		// 12 by 3.1 seconds and plays Walk.
		Assert.True(boss.transform.position.z > 12);
		Seconds(0.6f);
		Assert.InRange(boss.transform.position.z, 11.5f, 12f);
		Assert.Equal(0f, boss.rigidbody.velocity.z);
		Assert.Equal("Walk", boss.animation.playing);
		// Putting the player at position_state 2 makes the boss strafe toward positive x; it has
		// fired nothing half a second later but has by 4.5 seconds.
		player.position_state = 2;
		Seconds(0.5f);
		Assert.True(boss.rigidbody.velocity.x > 0);
		Assert.Equal(0, Count("bim(Clone)"));
		Seconds(4);
		Assert.True(Count("bim(Clone)") >= 1);

		boss.SendMessage("OnTriggerEnter", Hit("damage_10"));
		// A hit subtracts game.player_at_dam rather than a fixed number.
		Assert.Equal(50 - game.player_at_dam, boss.hp);
		boss.SendMessage("Damage", 100);
		Frames(1);
		Assert.Equal("Death", boss.animation.playing);
		// Death sets game_state to 7 at once and to 8 about 1.5 seconds later.
		Assert.Equal(7, game.game_state);
		Seconds(1.5f);
		Assert.Equal(8, game.game_state);
	}

	[Fact]
	public void BossShotsFlyAtThePlayerAndHurtIt()
	{
		Running();
		Type[] shots = { typeof(m_b_000_bim), typeof(m_b_003_bim1), typeof(follow_bim_stage), typeof(m_b_row) };
		foreach (Type kind in shots)
		{
			GameObject prefab = Scenes.Prefab(kind.Name, "bim", kind, typeof(Rigidbody));
			kind.GetField("damage_attack").SetValue(prefab.GetComponent(kind), 10);
			// The ?. skips setting at_speed for shot types that have no such field, since GetField
			// returns null then.
			kind.GetField("at_speed")?.SetValue(prefab.GetComponent(kind), 0.3f);
			// Spawned at x 3, z 20; within five frames the shot must have moved toward lower z.
			var shot = Spawn<Transform>(prefab, 3, 20);
			Frames(5);
			Assert.True(shot.position.z < 20);
			int hp = nomal_attack.hp1;
			shot.SendMessage("OnTriggerEnter", PlayerCollider());
			Assert.Equal(hp - 10, nomal_attack.hp1);
			shot.SendMessage("OnTriggerEnter", Hit("eraserbox"));
			Frames(1);
			Assert.True(shot == null);
		}
	}

	[Fact]
	public void ShootersFireWhenNearAndOnTheirTimers()
	{
		Running();
		GameObject shot = Scenes.Prefab("shot", "bim", typeof(m_b_row), typeof(Rigidbody));
		var one = Spawn<onebim>(Scenes.Prefab("one", "monster", typeof(onebim)), 0, 30);
		one.fire_bim1 = shot.transform;
		Frames(2);
		Assert.Equal(0, Count("shot(Clone)"));
		// onebim does not fire at z 30, but it fires once within three frames of being moved to z
		// 10.
		one.transform.position = new Vector3(0, 0, 10);
		Frames(3);
		Assert.Equal(1, Count("shot(Clone)"));

		var two = Spawn<twobim>(Scenes.Prefab("two", "monster", typeof(twobim)), 0, 5);
		two.fire_bim1 = shot.transform;
		two.bim_interval = 0.5f;
		Seconds(1.1f);
		// Over 1.1 seconds with bim_interval 0.5, twobim adds two or three shots to the one
		// already counted, giving 3 or 4.
		Assert.InRange(Count("shot(Clone)"), 3, 4);

		var pair = Spawn<b>(Scenes.Prefab("b", "monster", typeof(b)), 0, 0);
		// Spawning b must not produce a follow clone within its first frame.
		Assert.Equal(0, Count("follow(Clone)"));
	}

	[Fact]
	public void SkillButtonsFireAfterTheirCooldownAndTheSliderFollows()
	{
		Running();
		GameObject blade = Scenes.Prefab("blade", "monster", typeof(skillout));
		// A long Time_dur keeps every spawned blade alive for the whole test, so the clone counts
		// only grow.
		blade.GetComponent<skillout>().Time_dur = 100;
		UISlider slider = Bar<skill001>("skill001");
		var button = slider.GetComponent<skill001>();
		button.ob_skill1 = blade;
		button.pos_z = 3;
		Frames(1);
		button.SendMessage("OnPress");
		Assert.Equal(0, Count("blade(Clone)"));
		Seconds(0.25f);
		// At 0.25 seconds the slider stands at half, so the cooldown is about 0.5 seconds; the
		// earlier press during it spawned nothing.
		Assert.Equal(0.5f, slider.sliderValue, 1);
		Seconds(0.3f);
		button.SendMessage("OnPress");
		Assert.Equal(1, Count("blade(Clone)"));
		// Firing also sets animation_case to 5, and a second press right after it is ignored.
		Assert.Equal(5, animation_player.animation_case);
		button.SendMessage("OnPress");
		Assert.Equal(1, Count("blade(Clone)"));

		foreach (Type kind in new[] { typeof(skill3), typeof(skill4) })
		{
			GameObject skill = null;
			Engine.Build(() => { skill = Scenes.Add<UISlider>(kind.Name).gameObject; skill.AddComponent(kind); kind.GetField("ob_skill1").SetValue(skill.GetComponent(kind), blade); });
			// Each new button waits 0.6 seconds before its press, and each press adds one blade.
			Seconds(0.6f);
			skill.SendMessage("OnPress");
		}
		Assert.Equal(3, Count("blade(Clone)"));

		var active = Bar<skill_active>("skill_active").GetComponent<skill_active>();
		active.ob_skill1.gameObject.SetActive(false);
		Seconds(0.6f);
		// skill_active switches its existing ob_skill1 back on instead of cloning it.
		active.SendMessage("OnPress");
		Assert.True(active.ob_skill1.gameObject.activeSelf);
	}

	[Fact]
	public void Skill2HealsUpToTheMaximumHp()
	{
		Running();
		var heal = Bar<skill2>("skill2").GetComponent<skill2>();
		heal.heal = 20;
		Seconds(0.6f);
		nomal_attack.hp1 = 50;
		heal.SendMessage("OnPress");
		// 50 + 20 = 70 stays under the cap, while 110 + 20 = 130 is held to 120.
		Assert.Equal(70, nomal_attack.hp1);
		Seconds(0.6f);
		nomal_attack.hp1 = 110;
		heal.SendMessage("OnPress");
		Assert.Equal(120, nomal_attack.hp1);
	}

	[Fact]
	public void SkilloutGrowsSpinsDamagesMoreAtHigherLevelsAndTimesOut()
	{
		Running();
		GameObject prefab = Scenes.Prefab("blade", "Untagged", typeof(skillout));
		var blade = prefab.GetComponent<skillout>();
		blade.skillnum = 0; blade.Time_dur = 1; blade.rot = 0.1f; blade.damage_attack = 100;
		// The wall's 10000 hp is large enough that neither blade destroys it, so both hp values
		// can be read.
		var wall = Spawn<obstacle>(Scenes.Monster(typeof(obstacle), 10000), 0, 30);
		var first = Spawn<skillout>(prefab, 0, 5);
		Frames(5);
		Assert.True(first.transform.localScale.x > 0.5f);
		Assert.NotEqual(0f, first.transform.eulerAngles.y);
		first.SendMessage("OnTriggerEnter", wall.GetComponent<Transform>().gameObject.AddComponent<Collider>());
		// At the starting skill level the blade deals its damage_attack of 100 plus 400, leaving
		// 9500.
		Assert.Equal(10000 - 100 - 400, wall.hp);
		Seconds(1);
		Assert.True(first == null);

		Click(Add<resetbutton>("reset").gameObject);
		// Reloads the static skill_have copy from the levels the reset just stored, so the second
		// blade sees the higher level.
		game.skill_have = PlayerPrefsPro.GetIntArray("skill_have");
		var second = Spawn<skillout>(prefab, 0, 5);
		// GetComponent finds the Collider added to the wall earlier; at the higher level the extra
		// damage rises from 400 to 4000.
		second.SendMessage("OnTriggerEnter", wall.GetComponent<Collider>());
		Assert.Equal(9500 - 100 - 4000, wall.hp);
	}

	[Fact]
	public void Skill016AndThePassiveHealOnAHitAndSkill018TimesOut()
	{
		Running();
		var shield = Add<skill016>("skill016", s => { s.heal = 15; s.Time_dur = 1; });
		var passive = Add<skill_passive>("passive", s => { s.heal = 30; s.time_live = 1; });
		var storm = Add<skill018>("skill018", s => s.Time_dur = 0.5f);
		Frames(1);
		nomal_attack.hp1 = 50;
		shield.SendMessage("OnTriggerEnter", Hit("bim"));
		// skill016 adds its heal of 15 to 50 and switches itself off after one bim hit.
		Assert.Equal(65, nomal_attack.hp1);
		Assert.False(shield.gameObject.activeSelf);
		nomal_attack.hp1 = 100;
		passive.SendMessage("OnTriggerEnter", Hit("bim"));
		// The passive heal of 30 from 100 stops at 120.
		Assert.Equal(120, nomal_attack.hp1);
		Assert.False(passive.gameObject.activeSelf);
		Seconds(0.6f);
		Assert.False(storm.gameObject.activeSelf);
	}

	[Fact]
	public void EachGetskillRaisesItsSkillsLevelWhenSwitchedOn()
	{
		Lobby();
		for (int n = 1; n <= 18; n++)
		{
			Type kind = typeof(game).Assembly.GetType("getskill" + n.ToString("000"));
			GameObject reward = null;
			// The reward starts inactive, so the SetActive(true) below is what triggers its level
			// change.
			Engine.Build(() => { reward = new GameObject("reward" + n); reward.AddComponent(kind); reward.SetActive(false); });
			reward.SetActive(true);
			Frames(1);
			int[] levels = PlayerPrefsPro.GetIntArray("skill_have");
			// Skill 1, already at level 1 in the lobby, goes to 2; every other skill reaches 1,
			// and savescript.player_skill must match the stored array.
			Assert.Equal(n == 1 ? 2 : 1, levels[n - 1]);
			Assert.Equal(levels[n - 1], savescript.player_skill[n - 1]);
		}
	}

	[Fact]
	public void GroundAndBackgroundSpeedUpAndScroll()
	{
		Play();
		var sides = new[] { typeof(background_side), typeof(side_background), typeof(stream_back), typeof(stream_back2), typeof(stream_flow), typeof(mainrobbyback) }
			.Select(t => { GameObject go = null; Engine.Build(() => { go = new GameObject(t.Name); go.AddComponent<Renderer>(); go.AddComponent(t); }); return go.GetComponent<Renderer>().material; }).ToArray();
		Seconds(2);
		// The ground speed is still 0 at 2 seconds, passes 0.2 by 7 seconds and settles at 1 after
		// 67 seconds.
		Assert.Equal(0f, GroundManager.background_speed);
		Seconds(5);
		Assert.True(GroundManager.background_speed > 0.2f);
		Assert.True(background.background_speed > 0.2f);
		Assert.True(GroundManager.background_speed_uping > 0);
		Assert.NotEqual(0f, Find<Renderer>("background").material.mainTextureOffset.y);
		// Each of the six side materials must have scrolled horizontally, while the background
		// scrolls vertically.
		Assert.All(sides, m => Assert.NotEqual(0f, m.mainTextureOffset.x));
		Seconds(60);
		Assert.Equal(1f, GroundManager.background_speed, 2);
	}

	[Fact]
	public void GroundPoolingPutsARoadPieceBackInFront()
	{
		Play();
		var road = Add<GroundPooling>("road", p =>
		{
			p.RoadLength = 3; p.resetpos = -63; p.ob_speed = 10;
			p.Ground = Enumerable.Range(0, 3).Select(i => Scenes.Add<Rigidbody>("ground" + i).gameObject).ToArray();
			// The pieces start at z -62, 1 and 64, 63 apart, with the reset line at -63.
			for (int i = 0; i < 3; i++) p.Ground[i].transform.position = new Vector3(0, 1.3f, i * 63 - 62);
		});
		Seconds(2.5f);
		Assert.True(road.Ground[0].rigidbody.velocity.z < 0);
		Seconds(3);
		// After 5.5 seconds piece 0 has crossed -63 and sits 63 ahead of piece 1.
		Assert.Equal(road.Ground[1].transform.position.z + 63, road.Ground[0].transform.position.z, 1);
		// game_state 5 stops the ground.
		game.game_state = 5;
		Frames(1);
		Assert.Equal(0f, road.Ground[2].rigidbody.velocity.z);
	}

	[Fact]
	public void SmallSceneryPartsDoTheirJobs()
	{
		Running();
		var box = Spawn<item_box>(Scenes.Prefab("item", "Untagged", typeof(item_box), typeof(Rigidbody)), 0, 30);
		Assert.Equal(45f, box.transform.localRotation.eulerAngles.x, 1);
		Frames(1);
		Assert.True(box.rigidbody.velocity.z < 0);
		// A collision with an object tagged player removes the box by the next frame.
		box.SendMessage("OnCollisionStay", new Collision(new GameObject("p") { tag = "player" }));
		var coin = Spawn<coin>(Scenes.Prefab("coin", "gold10", typeof(coin)), 0, 30);
		Assert.Equal(270f, coin.transform.eulerAngles.x, 1);
		coin.SendMessage("OnTriggerEnter", PlayerCollider());
		var spark = Add<hit>("spark", h => h.particle_time = 0.2f);
		Frames(1);
		Assert.True(box == null && coin == null);
		Seconds(0.3f);
		// A particle_time of 0.2 removes the spark within the 0.3 seconds waited.
		Assert.True(spark == null);

		var crash = Add<crash_time>("crash");
		Frames(1);
		float speed = background.background_speed;
		crash_time.crash_thing = true;
		Frames(1);
		// Setting crash_time.crash_thing lowers background.background_speed within one frame.
		Assert.True(background.background_speed < speed);

		var shadow = Add<shadow_script>("shadow");
		shadow.transform.position = new Vector3(0, -1, 0);
		Frames(1);
		// The shadow's shaob is shown at y -1 and hidden at y 1.
		Assert.True(shadow.shaob.activeSelf);
		shadow.transform.position = new Vector3(0, 1, 0);
		Frames(1);
		Assert.False(shadow.shaob.activeSelf);

		var turned = Add<rotation_ob>("turned", r => r.r_y = 90);
		var spinner = Add<rotation_c>("spinner", r => r.ro_speed = 0.5f);
		var balloon = Add<move_balloons>("balloon");
		balloon.transform.position = new Vector3(0, 330, 0);
		var follower = Add<move_new>("follower", m => { m.taget_ob = new GameObject("to"); m.speed_moveto = 2; });
		follower.taget_ob.transform.position = new Vector3(4, 0, 0);
		follower.gameObject.AddComponent<Rigidbody>();
		var mover = Add<move_script>("mover", m => m.speed_ob = 2);
		mover.gameObject.AddComponent<Rigidbody>();
		Frames(1);
		Assert.Equal(90f, turned.transform.eulerAngles.y, 1);
		Assert.NotEqual(0f, spinner.transform.eulerAngles.y);
		// One frame moves the balloon from 330 to 329.8.
		Assert.Equal(329.8f, balloon.transform.position.y, 2);
		// move_new aims at a target 4 units along x with speed_moveto 2, giving a velocity x of 4
		// * 2 = 8.
		Assert.Equal(8f, follower.rigidbody.velocity.x);
		// move_script's velocity is -background_speed times speed_ob, here times 2.
		Assert.Equal(-GroundManager.background_speed * 2, mover.rigidbody.velocity.z);

		var marker = Add<damage_1>("marker");
		marker.transform.position = new Vector3(3, 3, 0);
		Frames(1);
		Assert.Equal(0f, marker.transform.position.x);

		GameObject monster = Scenes.Monster(typeof(monster_1), 10);
		monster.AddComponent<Renderer>().material.mainTexture = new Texture();
		Add<game_opti>("opti", o => { o.mon = new[] { monster }; o.num = 1; });
		Add<super_bg>("super");
		player.item_case = 1;
		// No assertion follows, so game_opti and super_bg pass if their two frames run without an
		// exception.
		Frames(2);
	}

	[Fact]
	public void UIViewportSetsItsCameraFromTwoMarkersAsTheSourceCameraSeesThem()
	{
		Screen.width = 1000;
		Screen.height = 500;
		Camera source = Add<Camera>("Main Camera");
		source.gameObject.tag = "MainCamera";
		Camera view = Add<Camera>("viewport");
		Scenes.Add<UIViewport>(view.gameObject, v => v.fullSize = 2);
		UIViewport viewport = view.GetComponent<UIViewport>();
		// With sourceCamera cleared, the viewport picks up the camera tagged MainCamera.
		viewport.sourceCamera = null;
		viewport.topLeft.position = new Vector3(100, 400, 0);
		viewport.bottomRight.position = new Vector3(600, 150, 0);
		Frames(1);
		Assert.Same(source, viewport.sourceCamera);
		// On a 1000 by 500 screen the markers give x 100/1000 = 0.1, y 150/500 = 0.3, width (600 -
		// 100)/1000 = 0.5 and height (400 - 150)/500 = 0.5.
		Assert.Equal(new Rect(0.1f, 0.3f, 0.5f, 0.5f), view.rect);
		// orthographicSize is fullSize 2 times the height 0.5.
		Assert.Equal(1f, view.orthographicSize);
		Assert.Equal(UISprite.Type.Tiled, Add<UITiledSprite>("tiled").type);
	}
}
