/*
 * These tests run a stage from the game scene: the ready countdown, the clear and game-over paths,
 * wave and boss spawns, party health and swapping, lane moves and jumps, thrown weapons, pause
 * buttons and the HUD. Play() goes through the title and lobby first, so the saved party (0 and 8)
 * and the stats worked out in the lobby are already in place. Time passes through Seconds, which
 * runs ceil(seconds × 60) frames at 1/60 s each. Most assertions read statics on game,
 * nomal_attack, player and monstermanager, which the scene scripts share.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class GameTests : GameTest
{
	[Fact]
	public void ATimedStageRunsFromReadyToTheClearBox()
	{
		game g = Play();
		var gui = Find<Gui_Manager>("gui");
		// game_state stays at 4 for the first two frames plus 1.9 s while the draw-blade animation
		// plays and the monster manager stays inactive. By 2.1 s the state is 0 and spawning is
		// enabled.
		Frames(2);
		Assert.Equal(4, game.game_state);
		Assert.Equal("BG_DrawBlade", Find<Animation>("player").playing);
		Seconds(1.9f);
		Assert.Equal(4, game.game_state);
		Assert.False(g.monstermanager.activeSelf);
		Seconds(0.2f);
		Assert.Equal(0, game.game_state);
		Assert.True(g.monstermanager.activeSelf);

		// Ten seconds of play put time_game between 10 and 10.3, because the timer only starts
		// once the ready phase ends.
		Seconds(10);
		Assert.InRange(game.time_game, 10f, 10.3f);
		Assert.True(game.distance > 0);
		// By about 30 s of play, which is the stage's clear_time, the state is 7 and a single
		// clear box has been spawned.
		Seconds(19.9f);
		Assert.Equal(7, game.game_state);
		Assert.Equal(1, Count("clear_box(Clone)"));
		// The run's gold is added to the saved gold once, at state 7. It is unchanged after state
		// 8 and the clear panel appear 1.5 s later, and the box count stays at 1.
		Assert.Equal(109.00932f + 0.001257f, PlayerPrefs.GetFloat("gold"), 5);
		Seconds(1);
		Assert.Equal(7, game.game_state);
		Seconds(0.5f);
		Assert.Equal(8, game.game_state);
		Frames(1);
		Assert.True(gui.game_clear.activeSelf);
		Assert.Equal(1, Count("clear_box(Clone)"));
		Assert.Equal(109.00932f + 0.001257f, PlayerPrefs.GetFloat("gold"), 5);
	}

	[Fact]
	public void GameOverSavesTheRunsGoldOnceAndPauseStopsTime()
	{
		Play();
		var gui = Find<Gui_Manager>("gui");
		Seconds(2.1f);
		// A gold100 pickup through the player's trigger adds between 60 and 70 to the run's gold,
		// not exactly 100.
		Find<player_collider>("player").SendMessage("OnTriggerEnter", Hit("gold100"));
		float runGold = game.gold;
		Assert.InRange(runGold, 60, 70);

		Click(Add<pause_button>("pause").gameObject);
		Frames(1);
		Assert.Equal(5, game.game_state);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(gui.ob2.activeSelf);
		float time = game.time_game;
		// With timeScale at 0 in state 5, thirty frames leave time_game exactly where it was.
		// Resuming restores a scale of 1 and the timer moves again.
		Frames(30);
		Assert.Equal(time, game.time_game);
		Click(Add<pause_resume>("resume").gameObject);
		Frames(1);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(gui.ob2.activeSelf);
		Assert.True(game.time_game > time);

		// Forcing state 1 means game over: within ten frames the run gold is added to the saved
		// gold, ob1 shows and the death animation plays.
		game.game_state = 1;
		Frames(10);
		Assert.Equal(109.00932f + runGold, PlayerPrefs.GetFloat("gold"), 3);
		Assert.True(gui.ob1.activeSelf);
		Assert.Equal("BG_Death", Find<Animation>("player").playing);
	}

	[Fact]
	public void WavesOfATimedStageSpawnOnTheirTimers()
	{
		game g = Play();
		Seconds(2.1f);
		monstermanager manager = g.monstermanager.GetComponent<monstermanager>();
		Assert.True(manager.map01_1.activeSelf);
		Assert.False(manager.map04_1.activeSelf);
		// The stage's settings are in place once the ready phase ends: exp 30, follow speed 10, a
		// 30 s clear time and just_run set.
		Assert.Equal(30, monstermanager.exp);
		Assert.Equal(10f, monstermanager.follow_speed);
		Assert.Equal(30f, game.clear_time);
		Assert.True(game.just_run);
		Seconds(1.5f);
		// Nothing spawns during the first 1.5 s of play. By 7 s, monsters and obstacles together
		// number at least two and an even count, and every monster sits at z below 40.
		Assert.Equal(0, Count("monster_1(Clone)") + Count("obstacle(Clone)"));
		Seconds(5.5f);
		int spawned = Count("monster_1(Clone)") + Count("obstacle(Clone)");
		Assert.True(spawned >= 2 && spawned % 2 == 0);
		Assert.True(Engine.Scene().Where(o => o.name == "monster_1(Clone)").All(o => o.transform.position.z < 40));
	}

	[Fact]
	public void ABossStageSendsItsBossAndABossModeStageItsOwn()
	{
		Play(typeof(stage0_2));
		// stage0_2 turns off just_run, sets exp to 10 and brings one m_b_000 boss by 8.5 s. Five
		// seconds later there is still exactly one, so the boss does not respawn.
		Seconds(8.5f);
		Assert.Equal(10, monstermanager.exp);
		Assert.False(game.just_run);
		Assert.Equal(1, Count("m_b_000(Clone)"));
		Seconds(5);
		Assert.Equal(1, Count("m_b_000(Clone)"));

		// Play runs again through title and lobby. The boss-mode stage sends m_b_007 between 5.5 s
		// and 7.5 s and sets exp to 100.
		Play(typeof(stage_b_001));
		Seconds(5.5f);
		Assert.Equal(0, Count("m_b_007(Clone)"));
		Seconds(2);
		Assert.Equal(100, monstermanager.exp);
		Assert.Equal(1, Count("m_b_007(Clone)"));
	}

	[Fact]
	public void ARewardRollSwitchesOnTheStagesSkillObject()
	{
		game g = Play();
		monstermanager manager = g.monstermanager.GetComponent<monstermanager>();
		// With first argument 0 the reward object stays off, and with 1 it turns on. One frame
		// later skill index 1 is saved at level 1, both in the static and in the skill_have array.
		manager.skill_get_1(0f, 2);
		Assert.False(manager.reward_skill_002.activeSelf);
		manager.skill_get_1(1f, 2);
		Assert.True(manager.reward_skill_002.activeSelf);
		Frames(1);
		Assert.Equal(1, savescript.player_skill[1]);
		Assert.Equal(1, PlayerPrefsPro.GetIntArray("skill_have")[1]);
	}

	[Fact]
	public void ThePartyTakesItsHpFromTheLobbyAndShowsTheActiveMember()
	{
		Play();
		var hp = Add<hp_text_ngui>("hp");
		var hp2 = Add<hp_text_ngui2>("hp2");
		UISlider bar = Bar<player_VitalBar>("bar"), bar2 = Bar<player_VitalBar2>("bar2");
		var party = Find<CharacterManager_Game>("player");
		Frames(1);
		// The party's hp comes from the lobby stats: 120 for character 0 and 135 for character 8.
		// Only member 0's model is active, the portraits use sprite names r1 and r9, and the
		// attack damage of 14 matches the lobby's at_dam[0].
		Assert.Equal(120, nomal_attack.hp1);
		Assert.Equal(135, nomal_attack.hp2);
		Assert.True(party.character[0].activeSelf);
		Assert.False(party.character[8].activeSelf);
		Assert.Equal(2, Engine.Scene().Count(o => o.name.StartsWith("character")));
		Assert.Equal("r1", party.party1.GetComponent<UISprite>().spriteName);
		Assert.Equal("r9", party.party2.GetComponent<UISprite>().spriteName);
		Assert.Equal(14, game.player_at_dam);

		// Damage of 60 halves member 1's hp. The label reads 60 / 120 and the first bar reads 0.5,
		// while the second member stays full.
		Find<player_collider>("player").SendMessage("Damage", 60);
		Frames(1);
		Assert.Equal(60, nomal_attack.hp1);
		Assert.Equal("60 / 120", hp.label.text);
		Assert.Equal("135 / 135", hp2.label.text);
		Assert.Equal(0.5f, bar.sliderValue);
		Assert.Equal(1f, bar2.sliderValue);
	}

	[Fact]
	public void Party2btnSwapsAfterItsCooldownOnlyToAMemberWithHp()
	{
		Play();
		var swap = Bar<party2btn>("swap").GetComponent<party2btn>();
		var party = Find<CharacterManager_Game>("player");
		Seconds(2.1f);
		// OnPress swaps straight away, setting player_case to 1. The next frame shows member 8,
		// puts its r9 sprite in slot one and raises the attack damage to 16.
		swap.SendMessage("OnPress", true);
		Assert.Equal(1, nomal_attack.player_case);
		Frames(1);
		Assert.True(party.character[8].activeSelf);
		Assert.False(party.character[0].activeSelf);
		Assert.Equal("r9", party.party1.GetComponent<UISprite>().spriteName);
		Assert.Equal(16, game.player_at_dam);

		// A second press inside the cooldown does nothing, and the button's slider is about half
		// refilled after 0.25 s.
		swap.SendMessage("OnPress", true);
		Assert.Equal(1, nomal_attack.player_case);
		Seconds(0.25f);
		Assert.Equal(0.5f, swap.GetComponent<UISlider>().sliderValue, 1);

		// Once the cooldown is over, the swap is still refused because the other member's hp1 is
		// 0.
		nomal_attack.hp1 = 0;
		Seconds(0.5f);
		swap.SendMessage("OnPress", true);
		Assert.Equal(1, nomal_attack.player_case);
	}

	[Fact]
	public void WhenAMemberFallsTheOtherTakesOverAndWhenBothFallTheGameEnds()
	{
		Play();
		var collider = Find<player_collider>("player");
		Seconds(2.1f);
		// Damage of 120 empties member 1 exactly and control passes to member 2 while play goes
		// on. Damage of 200 then exceeds member 2's 135 and the state becomes game over.
		collider.SendMessage("Damage", 120);
		Frames(1);
		Assert.Equal(1, nomal_attack.player_case);
		Assert.Equal(0, game.game_state);
		collider.SendMessage("Damage", 200);
		Frames(1);
		Assert.Equal(1, game.game_state);

		// Pickups are still collected after game over. By now two one-shot sounds have been
		// recorded on the player's AudioSource.
		collider.SendMessage("OnTriggerEnter", Hit("gold10"));
		Assert.InRange(game.gold, 10, 15);
		collider.SendMessage("OnTriggerEnter", Hit("monster"));
		Assert.Equal(2, Find<AudioSource>("player").oneShots.Count);
	}

	[Fact]
	public void ThePlayerMovesBetweenLanesAndJumps()
	{
		Lobby();
		Click(Add<skill1_bu>("skill1_bu", b => b.script_robby = GameObject.Find("robby")).gameObject);
		Click(Add<sk_001_click>("sk_001").gameObject);
		Engine.Load("MainScene");
		var me = Find<player>("player");
		// Player_Sensi is added to the existing player and then woken by an empty Build call. Its
		// sensi of 10 puts the test's 20-unit swipes past whatever threshold the player uses.
		var sensi = Scenes.Add<Player_Sensi>(me.gameObject, s => s.sensi = 10);
		Engine.Build(() => { });
		Frames(1);
		Assert.Equal(120f, player.fuel);
		// Buying skill sk_001 in the lobby turns on the first skill slot's object in the game, and
		// fuel starts at 120.
		Assert.True(me.skill_1[0].activeSelf);
		Assert.False(me.skill_2[0].activeSelf);
		Seconds(2.1f);

		// A rightward swipe sets lane state 2 and animation case 2, the run-right clip on the next
		// frame, and a move point at x = 1.5. The body then eases toward it, reaching 1.3 to 1.5
		// within a second, and the camera follows its x.
		Input.touches.Add(new Touch { deltaPosition = new Vector2(20, 0) });
		Frames(1);
		Assert.Equal(2, player.position_state);
		Assert.Equal(2, animation_player.animation_case);
		Frames(1);
		Assert.Equal("BG_R_Run01", Find<Animation>("player").playing);
		Assert.Equal(1.5f, me.move_point_ob.transform.position.x);
		Seconds(1);
		Assert.InRange(me.transform.position.x, 1.3f, 1.5f);
		Assert.Equal(me.transform.position.x, GameObject.Find("Main Camera").transform.position.x);

		// A left-arrow key moves one lane, to state 1. After 0.3 s a leftward NGUI drag moves to
		// state 0, whose move point is x = -1.5.
		Input.keysDown.Add(KeyCode.LeftArrow);
		Frames(1);
		Assert.Equal(1, player.position_state);
		Seconds(0.3f);
		UICamera.currentTouch.totalDelta = new Vector2(-20, 0);
		me.SendMessage("OnMovePlayer");
		Assert.Equal(0, player.position_state);
		Frames(1);
		Assert.Equal(-1.5f, me.move_point_ob.transform.position.x);

		// An upward swipe without ground contact gives no jump. After a "bot"-tagged collision and
		// 0.3 s, the same swipe sets the y velocity to 8.4 and animation case 7.
		Input.touches.Add(new Touch { deltaPosition = new Vector2(0, 20) });
		Frames(1);
		Assert.Equal(0f, me.rigidbody.velocity.y);
		var ground = new Collision(new GameObject("ground") { tag = "bot" });
		me.SendMessage("OnCollisionStay", ground);
		Seconds(0.3f);
		Input.touches.Add(new Touch { deltaPosition = new Vector2(0, 20) });
		Frames(1);
		Assert.Equal(8.4f, me.rigidbody.velocity.y, 3);
		Assert.Equal(7, animation_player.animation_case);

		Seconds(0.3f);
		Input.keysDown.Add(KeyCode.UpArrow);
		Frames(1);
		Assert.Equal(8.4f, me.rigidbody.velocity.y, 3);
		me.SendMessage("OnCollisionStay", ground);
		Input.keysDown.Add(KeyCode.UpArrow);
		Frames(1);
		Assert.Equal(16.4f, me.rigidbody.velocity.y, 3);

		Seconds(0.3f);
		me.SendMessage("OnCollisionStay", ground);
		UICamera.currentTouch.totalDelta = new Vector2(20, 0);
		me.SendMessage("OnMovePlayer");
		// An up drag right after a lane drag is ignored, and the same drag 0.3 s later jumps to
		// 24.4, so each move needs that gap before the next.
		UICamera.currentTouch.totalDelta = new Vector2(0, 20);
		me.SendMessage("OnMovePlayer");
		Assert.Equal(16.4f, me.rigidbody.velocity.y, 3);
		Seconds(0.3f);
		me.SendMessage("OnMovePlayer");
		Assert.Equal(24.4f, me.rigidbody.velocity.y, 3);
	}

	[Fact]
	public void TheActiveMemberThrowsItsWeaponAtItsAttackSpeed()
	{
		Play();
		Seconds(4.1f);
		// By 4.1 s only member 0's weapon0 has been thrown, between 5 and 8 times, at attack speed
		// 0.165. Member 8's damage of 16 is loaded but its weapon is not used.
		Assert.Equal(14, nomal_attack.dam1);
		Assert.Equal(16, nomal_attack.dam2);
		Assert.Equal(1, nomal_attack.cri_per1);
		Assert.Equal(0.165f, nomal_attack.at_speed1);
		int thrown = Count("weapon0(Clone)");
		Assert.InRange(thrown, 5, 8);
		Assert.Equal(0, Count("weapon8(Clone)"));
		GameObject weapon = Engine.Scene().First(o => o.name == "weapon0(Clone)");
		float z = weapon.transform.position.z;
		// Six frames (0.1 s) move a thrown weapon 2 units along z, which is 20 units per second,
		// and within 3 s it has destroyed itself.
		Frames(6);
		Assert.Equal(z + 2f, weapon.transform.position.z, 2);
		Seconds(3);
		Assert.True(weapon == null);
	}

	[Fact]
	public void AWeaponPiercesItsPassStealsLifeAndHitsCritically()
	{
		Title();
		// critical_lv 100 is saved before the lobby loads, so the lobby's stats carry it into the
		// game. With criper 1.5, each hit in this test lands for 21.
		PlayerPrefs.SetInt("critical_lv", 100);
		Engine.Load("robby");
		Frames(1);
		Engine.Load("MainScene");
		Seconds(2.1f);
		GameObject target = Scenes.Monster(typeof(obstacle), 100);
		var monster = (obstacle)Object.Instantiate(target.GetComponent<obstacle>());
		monster.transform.position = new Vector3(0, 0, 40);
		var weapon = (Weaponmove)Object.Instantiate(Scenes.Prefab("knife", "damage_10", typeof(Weaponmove)).GetComponent<Weaponmove>());
		weapon.pass = 2;
		weapon.criper = 1.5f;
		weapon.steal = true;
		weapon.life_steal = 5;
		nomal_attack.hp1 = 100;
		Frames(1);
		Collider monsterCollider = monster.gameObject.AddComponent<Collider>();

		weapon.SendMessage("OnTriggerEnter", monsterCollider);
		// The first hit takes 21 and, with steal on, adds life_steal 5 to hp1, giving 105. With
		// pass 2 the weapon survives that hit and is destroyed a frame after the second.
		Assert.Equal(100 - 21, monster.hp);
		Assert.Equal(105, nomal_attack.hp1);
		Frames(1);
		Assert.True(weapon != null);
		weapon.SendMessage("OnTriggerEnter", monsterCollider);
		Assert.Equal(100 - 42, monster.hp);
		Frames(1);
		Assert.True(weapon == null);

		var full = (Weaponmove)Object.Instantiate(Scenes.Prefab("knife2", "damage_10", typeof(Weaponmove)).GetComponent<Weaponmove>());
		full.steal = true;
		full.life_steal = 5;
		Frames(1);
		// At full hp the same steal leaves hp1 at hp1max, so life steal never goes over the
		// maximum.
		nomal_attack.hp1 = nomal_attack.hp1max;
		full.SendMessage("OnTriggerEnter", monsterCollider);
		Assert.Equal(nomal_attack.hp1max, nomal_attack.hp1);
	}

	[Fact]
	public void AClearGivesTheStagesExpToBothMembersAndOpensTheNextStageOnce()
	{
		Play(typeof(stage1_1));
		Seconds(2.1f);
		// Forcing state 8 on stage1_1 adds its 120 exp to both party entries, 0 and 8, and leaves
		// 1 at 2. It also opens stage index 3, and ten more frames add nothing.
		game.game_state = 8;
		Frames(1);
		int[] exp = PlayerPrefsPro.GetIntArray("player_exp");
		Assert.Equal(2 + 120, exp[0]);
		Assert.Equal(2 + 120, exp[8]);
		Assert.Equal(2, exp[1]);
		Assert.True(PlayerPrefsPro.GetBoolArray("stage_have")[3]);
		Frames(10);
		Assert.Equal(2 + 120, PlayerPrefsPro.GetIntArray("player_exp")[0]);
	}

	[Fact]
	public void PauseMenuButtonsPauseResumeAndLoadTheirLevels()
	{
		Play();
		var pause = Add<pause_button>("pause");
		Frames(1);
		// Pausing during the ready phase leaves the state at 4. After it, hidetest and pause both
		// set 5 and resume sets 0.
		Click(pause.gameObject);
		Assert.Equal(4, game.game_state);
		Seconds(2.1f);
		Click(Add<hidetest>("hide").gameObject);
		Assert.Equal(5, game.game_state);
		Click(Add<pause_resume>("resume").gameObject);
		Assert.Equal(0, game.game_state);
		Click(pause.gameObject);
		Assert.Equal(5, game.game_state);

		// Each button is built in a fresh MainScene and clicked, and one frame later its level is
		// the loaded one.
		foreach (var (button, level) in new[] { (typeof(pause_main), "stage"), (typeof(pause_restart), "MainScene"), (typeof(restart_game), "game"), (typeof(exit_game), "main") })
		{
			Engine.Load("MainScene");
			GameObject go = null;
			Engine.Build(() => { go = new GameObject(button.Name); go.AddComponent(button); });
			Click(go);
			Frames(1);
			Assert.Equal(level, Application.loadedLevelName);
		}
	}

	[Fact]
	public void TheHudShowsGoldExpAndADamageNumberForAMoment()
	{
		Play();
		var gold = Add<gold_text_ngui>("gold");
		var goldText = Add<GoldText>("gold_gui");
		var exp = Add<exp_text>("exp");
		var damage = Add<damagetext>("damage");
		Seconds(2.1f);
		Find<player_collider>("player").SendMessage("OnTriggerEnter", Hit("gold100"));
		Frames(1);
		Assert.Equal(game.gold.ToString("n0"), gold.label.text);
		// Gold is formatted with n0 on both labels, and GoldText adds a leading space. The exp
		// label reads 30.
		Assert.Equal(" " + game.gold.ToString("n0"), goldText.txtScore.text);
		Assert.Equal("30", exp.label.text);

		damage.gameObject.SetActive(true);
		damage.SendMessage("damagetext_function", 25);
		Assert.Equal("25", damage.label.text);
		// A damage number shows its value and hides itself between 0.25 s and 0.35 s later.
		Seconds(0.25f);
		Assert.True(damage.gameObject.activeSelf);
		Seconds(0.1f);
		Assert.False(damage.gameObject.activeSelf);
	}
}
