/*
 * Exercises the lobby's skill-slot, skill-upgrade and skill-detail buttons and the stage-selection
 * screen by adding button components, clicking them and reading back the static fields,
 * PlayerPrefs arrays and UI text they change. A slot button is clicked before the skill buttons,
 * because a skill choice is checked in the slot robby last recorded. Stage and boss buttons are
 * found by reflection over the game assembly. Each is matched to its stage number by its position
 * in a numeric sort.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using StandIn;
using UnityEngine;
using Xunit;

public class SkillAndStageTests : GameTest
{
	/// <summary>
	/// Looks up the object named robby by name on every call, so a scene that has it must already
	/// be loaded.
	/// </summary>
	static GameObject Robby() { return GameObject.Find("robby"); }

	[Fact]
	public void SlotButtonsPickTheSlotAndOpenTheSkillPage()
	{
		Lobby();
		Click(Add<skill1_bu>("skill1_bu", b => b.script_robby = Robby()).gameObject);
		// Each slot button leaves its own flag as the only one set and moves robby_state to 1.
		Assert.True(robby.sk_1 && !robby.sk_2 && !robby.sk_p);
		Assert.Equal(1, robby.robby_state);
		Assert.False(Robby().GetComponent<robby>().sk1_000.activeSelf);

		robby.robby_state = 0;
		Click(Add<skill2_bu>("skill2_bu", b => b.script_robby = Robby()).gameObject);
		Assert.True(robby.sk_2 && !robby.sk_1);
		Assert.Equal(1, robby.robby_state);

		Click(Add<skill_p>("skill_p").gameObject);
		Assert.True(robby.sk_p && !robby.sk_2);
	}

	[Fact]
	public void EachSkillButtonStoresItsSkillInTheChosenSlotAndGreysWhatCannotBeChosen()
	{
		Lobby();
		// The reset and the fresh title state come before the loop, so that each skill sprite
		// starts white.
		Click(Add<resetbutton>("reset").gameObject);
		Title();
		Engine.Load("robby");
		Click(Add<skill2_bu>("skill2_bu", b => b.script_robby = Robby()).gameObject);
		Click(Add<sk_000_click>("sk_000").gameObject);
		Assert.Equal(0, PlayerPrefs.GetInt("player_2skill"));
		for (int n = 1; n <= 18; n++)
		{
			// Builds the class name with a zero-padded number, so n = 7 gives sk_007_click.
			Type type = typeof(game).Assembly.GetType("sk_" + n.ToString("000") + "_click");
			GameObject button = null, sprite = null;
			// The button's public sprite field is set by reflection because its concrete type is
			// only known at run time.
			Engine.Build(() => { sprite = Scenes.Add<UISprite>("sprite" + n).gameObject; button = new GameObject("sk" + n); button.AddComponent(type); type.GetField("sprite").SetValue(button.GetComponent(type), sprite); });
			Frames(1);
			Assert.Equal(Color.white, sprite.GetComponent<UISprite>().color);
			Click(button);
			Assert.Equal(n, PlayerPrefs.GetInt("player_2skill"));
			Assert.Equal(n, savescript.player_2skill);
			Assert.True(robby.select_skill_check);
			Frames(1);
			// After a frame, the sprite of the skill just placed in slot 2 turns gray.
			Assert.Equal(Color.gray, sprite.GetComponent<UISprite>().color);
		}
		Click(Add<skill_p>("skill_p").gameObject);
		// Reuses the button built when n = 5, found by its name sk5, and checks that the passive
		// slot writes player_3skill.
		Click(GameObject.Find("sk5"));
		Assert.Equal(5, PlayerPrefs.GetInt("player_3skill"));
		Assert.Equal(5, savescript.player_3skill);
	}

	[Fact]
	public void EquipKeepsAnOwnedSkillAndDropsOneNotOwned()
	{
		Lobby();
		var equip = Add<equip_button>("equip", e => e.reset = Robby());
		var slot = Add<skill1_bu>("skill1_bu", b => b.script_robby = Robby());
		Click(slot.gameObject);
		var owned = Add<sk_001_click>("sk_001");
		var notOwned = Add<sk_002_click>("sk_002", b => b.sprite = Scenes.Add<UISprite>("sprite2").gameObject);
		Frames(1);
		Assert.Equal(Color.gray, notOwned.sprite.GetComponent<UISprite>().color);
		Click(owned.gameObject);
		Click(equip.gameObject);
		Assert.Equal(0, robby.robby_state);
		Assert.Equal(1, PlayerPrefs.GetInt("player_1skill"));

		Click(slot.gameObject);
		Frames(1);
		Click(notOwned.gameObject);
		// Choosing a gray skill leaves select_skill_check false, so the following equip click
		// clears slot 1 to 0.
		Assert.False(robby.select_skill_check);
		Click(equip.gameObject);
		Assert.Equal(0, robby.robby_state);
		Assert.Equal(0, PlayerPrefs.GetInt("player_1skill"));
		Assert.Equal(0, savescript.player_1skill);

		// upgradeinto opens state 3, and upgrade_but returns to state 0 and hides its
		// upgrade_button.
		Click(Add<upgradeinto>("upgradeinto").gameObject);
		Assert.Equal(3, robby.robby_state);
		var close = Add<upgrade_but>("upgrade_but");
		Click(close.gameObject);
		Assert.Equal(0, robby.robby_state);
		Assert.False(close.upgrade_button.activeSelf);
	}

	[Fact]
	public void SkillUpgradeCostsLevelSquaredTimes500UpTo10()
	{
		Lobby();
		Click(Add<skill1_bu>("skill1_bu", b => b.script_robby = Robby()).gameObject);
		Click(Add<sk_001_click>("sk_001").gameObject);
		var upgrade = Add<skillupgrade>("upgrade");
		Frames(1);
		Click(upgrade.gameObject);
		// The first click fails, and the slot-1 skill stays at level 1 until plusgold adds gold.
		Assert.Equal(1, PlayerPrefsPro.GetIntArray("skill_have")[0]);

		Click(Add<plusgold>("plus").gameObject);
		Click(upgrade.gameObject);
		Frames(1);
		Assert.Equal(2, PlayerPrefsPro.GetIntArray("skill_have")[0]);
		// Going from level 1 to 2 costs 1 * 1 * 500 = 500; the next step would cost 2 * 2 * 500 =
		// 2000, more than the 609 left, so the level stays 2.
		Assert.Equal(609.00932f, PlayerPrefs.GetFloat("gold"), 2);
		Click(upgrade.gameObject);
		Assert.Equal(2, PlayerPrefsPro.GetIntArray("skill_have")[0]);

		Click(Add<sk_002_click>("sk_002").gameObject);
		PlayerPrefs.SetFloat("gold", 1000000);
		Frames(1);
		Click(upgrade.gameObject);
		// Even with ample gold sk_002 stays at 0, so a skill at level 0 is not upgraded.
		Assert.Equal(0, PlayerPrefsPro.GetIntArray("skill_have")[1]);

		Click(Add<resetbutton>("reset").gameObject);
		Frames(1);
		Click(upgrade.gameObject);
		// After the reset the skill already reads 10, and this click must not take it past that
		// cap.
		Assert.Equal(10, PlayerPrefsPro.GetIntArray("skill_have")[1]);
	}

	[Fact]
	public void SkillDetailsShowTheChosenSlotsSkillInEnglishAndKorean()
	{
		Lobby();
		Click(Add<skill1_bu>("skill1_bu", b => b.script_robby = Robby()).gameObject);
		Click(Add<sk_001_click>("sk_001").gameObject);
		var details = Add<skill_textex>("details");
		Frames(1);
		Assert.Equal("Blue sword", details.NAME.text);
		Assert.Equal("(Technology type)", details.TYPE.text);
		Assert.Equal("100 + 0", details.DAMAGE.text);
		Assert.Equal("12", details.COLDTIME.text);
		// At level 1 the gold text is the 500 upgrade price, with a leading space.
		Assert.Equal(" 500", details.GOLD.text);
		Assert.Equal("LV. 1", details.LV.text);

		Click(Add<resetbutton>("reset").gameObject);
		// state 1 switches the text to Korean; after the reset the damage gains 270 and both the
		// price and the level read MAX.
		details.state = 1;
		Frames(1);
		Assert.Equal("푸른 검", details.NAME.text);
		Assert.Equal("100 + 270", details.DAMAGE.text);
		Assert.Equal("MAX", details.GOLD.text);
		Assert.Equal("LV. MAX", details.LV.text);

		Click(Add<sk_000_click>("sk_000").gameObject);
		details.state = 0;
		Frames(1);
		Assert.Equal("Not selected", details.NAME.text);
	}

	static Type[] Buttons(string pattern)
	{
		// Sorts by the first run of digits as a number and then by name, so stage2_1 comes before
		// stage10_1 even though text order would reverse them.
		return typeof(game).Assembly.GetTypes().Where(t => Regex.IsMatch(t.Name, pattern))
			.OrderBy(t => int.Parse(Regex.Match(t.Name, @"\d+").Value)).ThenBy(t => t.Name).ToArray();
	}

	[Fact]
	public void StageButtonsPickStages0To35AndBossButtons100To113()
	{
		Engine.Load("stage");
		Frames(1);
		Type[] stages = Buttons(@"^stage\d+_\d+$"), bosses = Buttons(@"^stage_b_\d+$");
		Assert.Equal(36, stages.Length);
		Assert.Equal(14, bosses.Length);
		// By sorted index, stage buttons get stages 0 to 35 with state 2, and boss buttons get 100
		// + index (100 to 113) with state 4.
		foreach (var (button, stage, state) in stages.Select((t, i) => (t, i, 2)).Concat(bosses.Select((t, i) => (t, 100 + i, 4))))
		{
			GameObject go = null;
			Engine.Build(() => { go = new GameObject(button.Name); go.AddComponent(button); });
			Click(go);
			Assert.Equal(stage, stage_select.stage);
			Assert.Equal(state, stage_select.ss_state);
		}
	}

	[Fact]
	public void StageSelectShowsThePanelsOfItsStateAndTheOpenedAreas()
	{
		Title();
		bool[] opened = PlayerPrefsPro.GetBoolArray("stage_have");
		// Opens index 2 of the saved stage_have array; Title() then runs again so the stage scene
		// starts from that saved state.
		opened[2] = true;
		PlayerPrefsPro.SetBoolArray("stage_have", opened);
		Title();
		Engine.Load("stage");
		Frames(1);
		stage_select select = Find<stage_select>("stage_select");
		Assert.True(select.stage_up_1.activeSelf);
		Assert.False(select.stage_up_2.activeSelf);
		Assert.True(select.scrollbar.activeSelf);
		Assert.False(select.stage_yesorno.activeSelf);

		Click(Add<click_stage>("click_stage").gameObject);
		Frames(1);
		Assert.Equal(1, stage_select.ss_state);
		Assert.False(select.stage_ob.activeSelf);
		Assert.False(select.scrollbar.activeSelf);

		Click(Add<click_bossmode>("click_bossmode").gameObject);
		Frames(1);
		Assert.True(select.stage_bossmode.activeSelf);
		Click(Add<stage_b_003>("boss").gameObject);
		Frames(1);
		Assert.False(select.stage_bossmode.activeSelf);

		Click(Add<click_back>("click_back").gameObject);
		Frames(1);
		Assert.Equal(0, stage_select.ss_state);
		Assert.True(select.scrollbar.activeSelf);

		// click_start comes from the loaded stage scene rather than from Add, and it leads to the
		// loading level.
		Click(GameObject.Find("click_start"));
		Frames(1);
		Assert.Equal("loading", Application.loadedLevelName);
		Engine.Load("stage");
		Click(Add<stageselect_back>("back").gameObject);
		Frames(1);
		Assert.Equal("robby", Application.loadedLevelName);
	}

	[Fact]
	public void SelectSlidesTheStripBackAndAndroidsBackKeyGoesToMain()
	{
		Engine.Load("stage");
		var strip = Add<Rigidbody>("strip");
		Scenes.Add<select>(strip.gameObject);
		// The strip starts 20 units left; within 30 frames select brings it to 0, and select_state
		// 1 then takes it to -15.
		strip.transform.position = new Vector3(-20, 0, 0);
		Frames(30);
		Assert.Equal(0f, strip.transform.position.x);
		select.select_state = 1;
		Frames(120);
		Assert.Equal(-15f, strip.transform.position.x);
		Assert.Equal("stage", Application.loadedLevelName);

		// With the platform set to Android, a pressed Escape key loads Main within one frame.
		Application.platform = RuntimePlatform.Android;
		Input.keys.Add(KeyCode.Escape);
		Frames(1);
		Assert.Equal("Main", Application.loadedLevelName);
	}
}
