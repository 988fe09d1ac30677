/*
 * Boot-time scripts are driven here through the StandIn engine: the logo page, the title's save
 * creation and upgrade, the loading scenes, background music, ads and language filtering. Each
 * test loads or builds a scene, advances whole frames, and then reads back the scene, the static
 * fields and the saved PlayerPrefs entries. The GameTest constructor resets the engine and every
 * script static, so no test relies on another's order. Title() stands for the real start path, so
 * save assertions follow one frame of the Main scene.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class BootTests : GameTest
{
	[Fact]
	public void LogoDrawsItsLogoAndLoadsMainAfterItsTime()
	{
		Engine.Load("logo");
		// The first frame must run before anything is drawn, and the page's logo must be the only
		// item on the GUI list.
		Frames(1);
		Assert.Same(Find<logopage>("logo").logo, GUI.drawn.Single());
		// After 101 frames the logo scene is still loaded and after 131 it has become Main, so the
		// switch happens somewhere between those frames.
		Frames(100);
		Assert.Equal("logo", Application.loadedLevelName);
		Frames(30);
		Assert.Equal("Main", Application.loadedLevelName);
	}

	[Fact]
	public void LogoLoadsMainAtATap()
	{
		Engine.Load("logo");
		Frames(1);
		// A button-0 press in the next frame skips the wait and loads Main at once.
		Input.mouseButtonsDown.Add(0);
		Frames(1);
		Assert.Equal("Main", Application.loadedLevelName);
	}

	[Fact]
	public void TitleKeepsStageZeroOpenAndATapLoadsTheLobby()
	{
		Title();
		// A fresh save opens only the first stage, so index 1 stays closed.
		Assert.True(savescript.stage_have[0]);
		Assert.False(savescript.stage_have[1]);
		Input.mouseButtonsDown.Add(0);
		Frames(1);
		Assert.Equal("robby", Application.loadedLevelName);
	}

	[Fact]
	public void ANewSaveWritesTheArraysAndEndsAtCharCheck4()
	{
		Title();
		Assert.True(PlayerPrefsPro.GetIntArray("player_exp").All(e => e == 2));
		Assert.True(PlayerPrefsPro.GetIntArray("player_dam_lv").All(l => l == 1));
		Assert.True(PlayerPrefsPro.GetIntArray("player_cri_lv").All(l => l == 1));
		Assert.True(PlayerPrefsPro.GetBoolArray("character_have").All(h => !h));
		Assert.Equal(109.00932f, PlayerPrefs.GetFloat("gold"));
		Assert.Equal(1, PlayerPrefsPro.GetIntArray("skill_have")[0]);
		Assert.True(PlayerPrefsPro.GetBoolArray("stage_have")[0]);
		// A new save pairs character 0 with character 8, and the party tests later depend on that
		// pair.
		Assert.Equal(0, PlayerPrefs.GetInt("party1"));
		Assert.Equal(8, PlayerPrefs.GetInt("party2"));
		Assert.Equal(4, PlayerPrefs.GetInt("char_check"));
		Assert.Equal(1, PlayerPrefs.GetInt("at_damage_upgrade"));
		Assert.Equal(1, PlayerPrefs.GetInt("critical_lv"));
		Assert.Equal(1, savescript.player_skill[0]);
		Assert.Equal(100, savescript.char_have.Length);
	}

	[Fact]
	public void AnOldSaveMovesItsSingleValuesIntoTheArrays()
	{
		// char_check 1 together with single-int player_exp, at_damage_upgrade and critical_lv
		// entries makes this an old save for the title to upgrade.
		var owned = new bool[100];
		owned[5] = true;
		PlayerPrefsPro.SetBoolArray("character_have", owned);
		PlayerPrefsPro.SetIntArray("skill_have", new int[100]);
		PlayerPrefsPro.SetBoolArray("stage_have", new bool[500]);
		PlayerPrefs.SetInt("char_check", 1);
		PlayerPrefs.SetInt("player_exp", 700);
		PlayerPrefs.SetInt("at_damage_upgrade", 6);
		PlayerPrefs.SetInt("critical_lv", 4);
		PlayerPrefs.SetInt("party1", 5);
		PlayerPrefs.SetInt("party2", 1);

		Title();

		int[] exp = PlayerPrefsPro.GetIntArray("player_exp");
		// Entries 0, 1, 5 and 8 take the old 700: 0 and 8 are the new save's party, and 5 and 1
		// are the stored party and owned character. Every other entry gets the new-save value of
		// 2.
		Assert.Equal(new[] { 700, 700, 2, 2, 2, 700, 2, 2, 700 }, exp.Take(9));
		Assert.Equal(6, PlayerPrefsPro.GetIntArray("player_dam_lv")[5]);
		// The old critical_lv of 4 does not reach entry 2, which keeps the starting level of 1,
		// while the old damage level of 6 does reach entry 5.
		Assert.Equal(1, PlayerPrefsPro.GetIntArray("player_cri_lv")[2]);
		Assert.Equal(4, PlayerPrefs.GetInt("char_check"));
		Assert.Equal(6, PlayerPrefs.GetInt("at_damage_upgrade"));
		Assert.Equal(4, PlayerPrefs.GetInt("critical_lv"));
		Assert.True(savescript.char_have[5]);
		Assert.Equal(5, PlayerPrefs.GetInt("party1"));
	}

	[Fact]
	public void LoadingLoadsTheGameScene()
	{
		// MainScene is registered with nothing in it, so the only check is that one frame of
		// "loading" switches levels.
		Engine.RegisterLevel("MainScene", () => { });
		Engine.Load("loading");
		Frames(1);
		Assert.Equal("MainScene", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingSceneLoadsTheGameAsynchronouslyShowingTheProgress()
	{
		Engine.RegisterLevel("game", () => Scenes.Add<game>("game"));
		Engine.Build(() => Scenes.Add<loadingscene>("loadingscene"));
		var screen = Find<loadingscene>("loadingscene");
		// On the first frame the text shows 0 and no level has loaded yet. One frame later the
		// async load reports 50, the slider reads 0.5 and the game scene exists.
		Frames(1);
		Assert.Equal("0", screen.textScript.text);
		Assert.Null(Application.loadedLevelName);
		Frames(1);
		Assert.Equal("50", screen.textScript.text);
		Assert.Equal(0.5f, screen.ScriptPercent.sliderValue);
		Assert.Equal("game", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("game"));
	}

	[Fact]
	public void BackgroundMusicPlaysOrStopsByStateSceneAndOutlivesALoad()
	{
		Engine.Build(() =>
		{
			Scenes.Add<AudioSource>("bgm");
			Scenes.Add<sound_bgm>(GameObject.Find("bgm"));
		});
		Frames(1);
		AudioSource music = Find<AudioSource>("bgm");
		Assert.True(music.isPlaying);

		// With soundonoff set to 1, the same AudioSource survives the load into robby but has
		// stopped playing.
		PlayerPrefs.SetInt("soundonoff", 1);
		Title();
		Application.LoadLevel("robby");
		Frames(3);
		Assert.Equal("robby", Application.loadedLevelName);
		Assert.Same(music, Find<AudioSource>("bgm"));
		Assert.False(music.isPlaying);

		// Main brings its own bgm object, yet after two frames only one remains and it is the
		// original, so the newcomer is the one removed.
		Engine.RegisterLevel("Main", () => Scenes.Add<sound_bgm>(Scenes.Add<AudioSource>("bgm").gameObject));
		Application.LoadLevel("Main");
		Frames(2);
		Assert.Equal(1, Count("bgm"));
		Assert.Same(music, Find<AudioSource>("bgm"));
	}

	[Fact]
	public void BGMManagerPlaysAnyClipOfItsList()
	{
		var clips = new[] { new AudioClip(), new AudioClip() };
		Engine.Build(() =>
		{
			for (int i = 0; i < 8; i++) Scenes.Add<BGMManager>(Scenes.Add<AudioSource>("bgm" + i).gameObject, m => m.BGM = clips);
		});
		Frames(1);
		AudioSource[] played = Engine.Scene().Select(o => o.GetComponent<AudioSource>()).ToArray();
		Assert.All(played, a => Assert.True(a.isPlaying));
		// Each of the eight managers plays a clip taken from the same two-clip list, and the test
		// expects both clips to appear among them.
		Assert.Equal(clips.Length, played.Select(a => a.clip).Distinct().Count());
	}

	[Fact]
	public void AdsShowTheBannerAndTheInterstitialOnceReady()
	{
		Engine.Build(() => { Scenes.Add<ADMOB_AND>("banner"); Scenes.Add<TestAD>("interstitial"); });
		Frames(2);
		Assert.Equal(AdMobAndroidAd.smartBanner, AdMobAndroid.banner);
		Assert.Equal(AdMobAdPlacement.BottomCenter, AdMobAndroid.bannerPlacement);
		// Two frames are enough for the banner to be a smart banner at bottom centre and for
		// exactly one interstitial to be shown.
		Assert.Equal(1, AdMobAndroid.interstitialsShown);
	}

	[Fact]
	public void NoInterstitialWhenTheAdPreferenceIsSet()
	{
		PlayerPrefs.SetInt("ad", 1);
		Engine.Build(() => Scenes.Add<TestAD>("interstitial"));
		Frames(2);
		Assert.Equal(0, AdMobAndroid.interstitialsShown);
	}

	[Fact]
	public void LanguageSettingHidesTheObjectsOfOtherLanguages()
	{
		// Language 1 keeps only the kor object. The others are already gone once Build returns,
		// before any frame runs.
		PlayerPrefs.SetInt("language", 1);
		Engine.Build(() =>
		{
			foreach (LANGUAGE l in new[] { LANGUAGE.eng, LANGUAGE.kor, LANGUAGE.jap, LANGUAGE.cn })
				Scenes.Add<Language_setting>(l.ToString(), s => s.language = l);
		});
		Assert.Null(GameObject.Find("eng"));
		Assert.NotNull(GameObject.Find("kor"));
		Assert.Null(GameObject.Find("jap"));
		Assert.Null(GameObject.Find("cn"));
	}
}
