/*
 * These tests cover the lobby scene reached from the title: panel switching, browsing characters,
 * stats worked out from level and upgrades, exp levels, unlocking, party slots, paid upgrades, the
 * test cheat buttons, the exit dialog and scene buttons. Each lobby script is added with Add or
 * Bar, and after a frame its label or slider is checked against the saved PlayerPrefs values and
 * the static arrays on RobbyCharacter and savescript. Gold starts at the new save's value, so most
 * purchase tests either fail on cost or set gold first.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class LobbyTests : GameTest
{
	[Fact]
	public void RobbySwitchesBetweenMainPanelSkillPageAndConfirm()
	{
		// The lobby puts timeScale back to 1 even if it arrived at 0.
		Time.timeScale = 0;
		Lobby();
		Assert.Equal(1f, Time.timeScale);
		robby lobby = Find<robby>("robby");
		Assert.False(lobby.ui_skill.activeSelf);
		Assert.True(lobby.ui_play.activeSelf);
		Assert.False(lobby.sk_t_000.activeSelf);

		// skill_p shows the skill page and hides the play panel and the player name. Setting
		// robby_state to 3 also hides the skill and play buttons.
		Click(Add<skill_p>("skill_p").gameObject);
		Frames(1);
		Assert.True(lobby.sk_t_000.activeSelf);
		Assert.False(lobby.ui_play.activeSelf);
		Assert.False(lobby.sk1_000.activeSelf);
		Assert.False(lobby.player_name.gameObject.activeSelf);

		robby.robby_state = 3;
		Frames(1);
		Assert.False(lobby.skill1_btn.activeSelf);
		Assert.False(lobby.play_btn.activeSelf);
		Assert.False(lobby.sk1_000.activeSelf);
	}

	[Fact]
	public void ArrowsBrowseTheCharactersShowingTheLockWhenNotOwned()
	{
		Lobby();
		var name = Add<Robby_charName>("name");
		// Every public Transform field of RobbyUIManager gets its own sprite object, so every icon
		// it sets can be read back.
		var icons = Add<RobbyUIManager>("icons", m =>
		{
			foreach (var f in typeof(RobbyUIManager).GetFields().Where(f => f.FieldType == typeof(Transform)))
				f.SetValue(m, Scenes.Add<UISprite>(f.Name).transform);
		});
		var ability = Add<character_ability>("ability", a => a.state = 1);
		RobbyCharacter characters = Find<RobbyCharacter>("characters");
		Frames(1);
		Assert.True(characters.character[0].activeSelf);
		Assert.False(characters.LockImg.activeSelf);
		Assert.Equal("SAINT", name.label.text);
		Assert.Equal("1", icons.Weapon_Icon.GetComponent<UISprite>().spriteName);
		Assert.Equal("s_0", icons.Skill_Icon_1.GetComponent<UISprite>().spriteName);
		Assert.Equal("없음", ability.label.text);

		// Two right presses reach character 2, which is not owned, so the lock image shows and the
		// name and weapon icon change with it.
		characters.SendMessage("Rightbtn");
		characters.SendMessage("Rightbtn");
		Frames(1);
		Assert.Equal(2, robby.player_character);
		Assert.False(characters.character[0].activeSelf);
		Assert.True(characters.character[2].activeSelf);
		Assert.True(characters.LockImg.activeSelf);
		Assert.Equal("EMIN", name.label.text);
		Assert.Equal("3", icons.Weapon_Icon.GetComponent<UISprite>().spriteName);
		ability.state = 2;
		Frames(1);
		Assert.Equal("+100 追加体力", ability.label.text);

		// Three left presses from index 2 stop at 0, and twenty right presses stop at 15.
		characters.SendMessage("Leftbtn");
		characters.SendMessage("Leftbtn");
		characters.SendMessage("Leftbtn");
		Assert.Equal(0, robby.player_character);
		for (int i = 0; i < 20; i++) characters.SendMessage("Rightbtn");
		Assert.Equal(15, robby.player_character);
	}

	[Fact]
	public void CharacterStatsFollowLevelAndUpgradesAndTheLabelsShowThem()
	{
		Lobby();
		var damage = Add<damage_text>("damage");
		var hp = Add<hp_text>("hp");
		var speed = Add<speed_text>("speed");
		var pierce = Add<penetrate>("pierce");
		var critical = Add<criticaltext>("critical");
		var interval = Add<interval_text>("interval");
		Frames(1);
		// Damage is a per-character base plus (1 + upgrade level) × 3. With the new save's level
		// 1, character 0 gets 8 + 2 × 3 = 14, and at upgrade 4 character 1 gets 3 + 5 × 3 = 18.
		Assert.Equal(8 + (1 + 1) * 3, RobbyCharacter.at_dam[0]);
		Assert.Equal(120, RobbyCharacter.hp[0]);
		// Character 6's hp is 240 plus 40 per level, which is 280 at level 1.
		Assert.Equal(240 + 1 * 40, RobbyCharacter.hp[6]);
		Assert.Equal(2, RobbyCharacter.life_steal[6]);
		Assert.Equal(11, RobbyCharacter.critical_per[5]);
		Assert.Equal(2.0f, RobbyCharacter.critical_num[4]);
		Assert.Equal("14", damage.label.text);
		Assert.Equal("120", hp.label.text);
		Assert.Equal("60", speed.label.text);
		Assert.Equal("1", pierce.label.text);
		Assert.Equal("1%", critical.label.text);
		Assert.Equal(0.5f.ToString("n0"), interval.label.text);

		// The new upgrade values are picked up once the selection moves to character 1 and a frame
		// runs, and the labels then show that character's stats.
		PlayerPrefs.SetInt("at_damage_upgrade", 4);
		PlayerPrefs.SetInt("critical_lv", 7);
		Find<RobbyCharacter>("characters").SendMessage("Rightbtn");
		Frames(1);
		Assert.Equal(3 + (1 + 4) * 3, RobbyCharacter.at_dam[1]);
		Assert.Equal("18", damage.label.text);
		Assert.Equal("115", hp.label.text);
		Assert.Equal("2", pierce.label.text);
		Assert.Equal("7%", critical.label.text);
	}

	// lvupbutton: +100 exp lands in the current character's entry of the exp array.
	[Fact]
	public void LevelAndExpComeFromTheExpArray()
	{
		Lobby();
		var plus = Add<lvupbutton>("lvup");
		// Each lvup click adds 100 to the current character's exp entry, so two clicks take 2 to
		// 202.
		Click(plus.gameObject);
		Click(plus.gameObject);
		Assert.Equal(202, PlayerPrefsPro.GetIntArray("player_exp")[0]);

		Engine.Load("robby");
		var lv = Add<lv_text>("lv_text");
		var exp = Add<exp_robby_text>("exp_text");
		UISlider bar = Bar<exp_bar>("exp_bar");
		Frames(1);
		// Exp 202 gives level 2. The saved now_exp and set_exp are 125 and 300, the label reads 75
		// / 300 and the bar 75 / 300 = 0.25.
		Assert.Equal(2, PlayerPrefs.GetInt("player_lv"));
		Assert.Equal(125, PlayerPrefs.GetInt("now_exp"));
		Assert.Equal(300, PlayerPrefs.GetInt("set_exp"));
		Assert.Equal(" 2", Find<lv_text_robby>("lv").label.text);
		Assert.Equal("LV. 2", lv.label.text);
		Assert.Equal("75 / 300", exp.label.text);
		Assert.Equal(0.25f, bar.sliderValue, 3);
	}

	[Fact]
	public void EachLevelCosts175nLess50Exp()
	{
		Title();
		// The level thresholds are cumulative: level 2 costs 175 × 1 − 50 = 125 and level 3 a
		// further 175 × 2 − 50 = 300. So 124 → 1, 125 → 2, 424 → 2 and 425 → 3.
		PlayerPrefsPro.SetIntArray("player_exp", new[] { 124, 125, 424, 425 }.Concat(new int[96]).ToArray());
		Engine.Load("robby");
		Frames(1);
		Assert.Equal(new[] { 1, 2, 2, 3 }, lv_text_robby.lv.Take(4));
	}

	[Fact]
	public void GoldAndSoulStoneLabels()
	{
		Lobby();
		var gold = Add<gold_text>("gold");
		var soul = Add<soulstone_text>("soul");
		Frames(1);
		Assert.Equal("100", gold.label.text);
		Assert.Equal("0", soul.label.text);
		// plusgold adds 1000, and the label formats the result with a thousands separator.
		Click(Add<plusgold>("plus").gameObject);
		Frames(1);
		Assert.Equal("1,100", gold.label.text);
	}

	[Fact]
	public void UnlockingACharacterTakesItsPriceWhenThereIsEnoughGold()
	{
		Lobby();
		var price = Add<needmoney>("price");
		var characters = Find<RobbyCharacter>("characters");
		characters.SendMessage("Rightbtn");
		characters.SendMessage("Rightbtn");
		Frames(1);
		Assert.Equal("10,000", price.label.text);

		// With too little gold the click changes neither ownership nor gold.
		Click(price.gameObject);
		Assert.False(savescript.char_have[2]);
		Assert.Equal(109.00932f, PlayerPrefs.GetFloat("gold"));

		// With 10500 gold the 10,000 price is taken, leaving 500, and character 2 is saved as
		// owned with its lock image hidden.
		PlayerPrefs.SetFloat("gold", 10500);
		Click(price.gameObject);
		Frames(1);
		Assert.True(savescript.char_have[2]);
		Assert.True(PlayerPrefsPro.GetBoolArray("character_have")[2]);
		Assert.Equal(500f, PlayerPrefs.GetFloat("gold"));
		Assert.False(characters.LockImg.activeSelf);
	}

	[Fact]
	public void PartySlotsTakeTheCurrentOwnedCharacterAndSwap()
	{
		Lobby();
		var slot1 = Add<party1>("party1");
		var slot2 = Add<party2>("party2");
		var portraits = Add<PartySelect>("portraits", p => { p.party1 = Scenes.Add<UISprite>("p1").transform; p.party2 = Scenes.Add<UISprite>("p2").transform; });
		var characters = Find<RobbyCharacter>("characters");
		characters.SendMessage("Rightbtn");
		// Slot one takes the current owned character 1, leaving slot two at 8, and the portraits
		// show r2 and r9.
		Click(slot1.gameObject);
		Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("party1"));
		Assert.Equal(8, PlayerPrefs.GetInt("party2"));
		Assert.Equal("r2", portraits.party1.GetComponent<UISprite>().spriteName);
		Assert.Equal("r9", portraits.party2.GetComponent<UISprite>().spriteName);

		// Slot two clicked with character 1, which already sits in slot one, swaps the pair to 8
		// and 1.
		Click(slot2.gameObject);
		Frames(1);
		Assert.Equal(8, PlayerPrefs.GetInt("party1"));
		Assert.Equal(1, PlayerPrefs.GetInt("party2"));
		Assert.Equal("r9", portraits.party1.GetComponent<UISprite>().spriteName);

		// Character 2 is not owned, so putting it in slot one leaves party1 unchanged.
		characters.SendMessage("Rightbtn");
		Click(slot1.gameObject);
		Assert.Equal(8, PlayerPrefs.GetInt("party1"));
	}

	// Power upgrade, with the power bar reading the upgrade's level.
	[Fact]
	public void PowerUpgradeCostsLevelSquaredTimes70()
	{
		Lobby();
		var button = Add<powerupbutton>("power");
		var level = Add<powerlv>("power_lv");
		var cost = Add<powerup_buttontext>("power_cost");
		UISlider bar = Bar<powervar>("power_bar");
		Frames(1);
		// The cost is level² × 70: level 1 costs 70, taking gold from 109.00932 to 39.00932, and
		// level 2 costs 280.
		Assert.Equal("70", cost.label.text);
		Click(button.gameObject);
		Frames(1);
		Assert.Equal(2, PlayerPrefs.GetInt("at_damage_upgrade"));
		Assert.Equal(39.00932f, PlayerPrefs.GetFloat("gold"), 3);
		Assert.Equal("2", level.label.text);
		Assert.Equal("280", cost.label.text);

		// At 39 gold the 280 cost cannot be paid, so the level stays 2.
		Click(button.gameObject);
		Frames(1);
		Assert.Equal(2, PlayerPrefs.GetInt("at_damage_upgrade"));

		// The reset button's large gold lets ten more upgrades take the level to 12, and the power
		// bar then reads 0.2.
		Click(Add<resetbutton>("reset").gameObject);
		for (int i = 0; i < 10; i++) { Click(button.gameObject); Frames(1); }
		Assert.Equal(12, PlayerPrefs.GetInt("at_damage_upgrade"));
		Assert.Equal(0.2f, bar.sliderValue, 3);
	}

	[Fact]
	public void CriticalUpgradeCostsLevelSquaredTimes70()
	{
		Lobby();
		var button = Add<criticalupbutton>("critical");
		var level = Add<crilv>("critical_lv");
		var cost = Add<criup_buttontext>("critical_cost");
		PlayerPrefs.SetFloat("gold", 400);
		Frames(1);
		// From 400 gold, level 1 costs 70 (leaving 330) and level 2 costs 280 (leaving 50). Level
		// 3 would cost 630, so the third click is refused.
		Click(button.gameObject);
		Frames(1);
		Assert.Equal(2, PlayerPrefs.GetInt("critical_lv"));
		Assert.Equal(330f, PlayerPrefs.GetFloat("gold"));
		Assert.Equal("2", level.label.text);
		Assert.Equal("280", cost.label.text);
		Click(button.gameObject);
		Frames(1);
		Assert.Equal(3, PlayerPrefs.GetInt("critical_lv"));
		Assert.Equal(50f, PlayerPrefs.GetFloat("gold"));
		Click(button.gameObject);
		Assert.Equal(3, PlayerPrefs.GetInt("critical_lv"));
	}

	[Fact]
	public void SpeedUpgradeLowersAtSpeedWhileAbove01AndGoldSuffices()
	{
		Lobby();
		PlayerPrefs.SetFloat("at_speed", 0.5f);
		var button = Add<speedupbutton>("speed");
		var level = Add<speedlv>("speed_lv");
		var price = Add<speedup_text>("speed_price");
		UISlider bar = Bar<speedvar>("speed_bar");
		Frames(1);
		// With at_speed 0.5 the level label reads 2 and the bar 0.2, and the first click fails on
		// gold.
		Assert.Equal("2", level.label.text);
		Assert.Equal("-800", price.label.text);
		Assert.Equal(0.2f, bar.sliderValue, 3);

		Click(button.gameObject);
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("at_speed"));

		Click(Add<plusgold>("plus").gameObject);
		// After +1000 gold an upgrade costs 800, lowering at_speed by 0.05 to 0.45 and raising the
		// bar to 0.3.
		Click(button.gameObject);
		Frames(1);
		Assert.Equal(0.45f, PlayerPrefs.GetFloat("at_speed"), 4);
		Assert.Equal(309.00932f, PlayerPrefs.GetFloat("gold"), 3);
		Assert.Equal(0.3f, bar.sliderValue, 3);

		// At 0.08, which is not above 0.1, no upgrade happens even with plenty of gold.
		PlayerPrefs.SetFloat("at_speed", 0.08f);
		PlayerPrefs.SetFloat("gold", 100000);
		Click(button.gameObject);
		Assert.Equal(0.08f, PlayerPrefs.GetFloat("at_speed"));
	}

	[Fact]
	public void TestButtonsGiveGoldSkillsAndExp()
	{
		Lobby();
		Click(Add<plusgold>("plus").gameObject);
		Assert.Equal(1109.00932f, PlayerPrefs.GetFloat("gold"), 2);
		// Reset sets gold to 100,000,000 and every skill level to 10.
		Click(Add<resetbutton>("reset").gameObject);
		Assert.Equal(100000000f, PlayerPrefs.GetFloat("gold"));
		Assert.True(PlayerPrefsPro.GetIntArray("skill_have").All(l => l == 10));
		Find<RobbyCharacter>("characters").SendMessage("Rightbtn");
		// lvup adds to the current character only: entry 1 goes from 2 to 102 and entry 0 stays at
		// 2.
		Click(Add<lvupbutton>("lvup").gameObject);
		Assert.Equal(102, PlayerPrefsPro.GetIntArray("player_exp")[1]);
		Assert.Equal(2, PlayerPrefsPro.GetIntArray("player_exp")[0]);
	}

	[Fact]
	public void ExitDialogOpensOnAndroidsBackKeyClosesOnNoAndQuitsOnYes()
	{
		Lobby();
		var back = Add<RobbyBackbtn>("back");
		// Escape opens the exit dialog only when the platform is Android.
		Input.keys.Add(KeyCode.Escape);
		Frames(1);
		Assert.False(back.exit_ui.activeSelf);
		Application.platform = RuntimePlatform.Android;
		Input.keys.Add(KeyCode.Escape);
		Frames(1);
		Assert.True(back.exit_ui.activeSelf);
		Assert.False(back.robby_ui.activeSelf);

		Click(Add<RobbyNoBtn>("no").gameObject);
		Frames(1);
		Assert.False(back.exit_ui.activeSelf);
		Assert.True(back.robby_ui.activeSelf);

		Assert.False(Application.quitRequested);
		Click(Add<RobbyYesBtn>("yes").gameObject);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void LobbyButtonsLoadOptionShopAndStage()
	{
		Lobby();
		Click(Add<RobbyToOption>("to_option").gameObject);
		Frames(1);
		Assert.Equal("option", Application.loadedLevelName);

		Engine.Load("robby");
		Click(Add<RobbyToShopBtn>("to_shop").gameObject);
		Frames(1);
		Assert.Equal("shop", Application.loadedLevelName);

		Engine.Load("robby");
		Frames(1);
		// Start saves the current character, 1 after one right press, as player_character and
		// loads the stage scene.
		Find<RobbyCharacter>("characters").SendMessage("Rightbtn");
		Click(GameObject.Find("start"));
		Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("player_character"));
		Assert.Equal("stage", Application.loadedLevelName);
	}
}
