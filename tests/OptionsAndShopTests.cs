/*
 * Drives the option and shop scenes through simulated clicks, then checks the PlayerPrefs values,
 * sprite names and billing requests that the clicks leave behind.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class OptionsAndShopTests : GameTest
{
	// Clicks on the option buttons store the preferences; Option highlights the chosen ones.
	[Fact]
	public void OptionButtonsStoreThePreferencesAndOptionHighlightsThem()
	{
		Engine.Load("option");
		Option option = Find<Option>("option");
		GameObject bgmOff = Add<BgmOff>("bgmoff").gameObject, sensi2 = Add<Sensi_2>("sensi2").gameObject, lan3 = Add<lan3>("lan3").gameObject;
		GameObject high = Add<Qulity_high>("high").gameObject, toggle = Add<bgmoffbtn>("toggle").gameObject;
		Frames(1);
		// Before any click the s_on sprite carries the b3 name, so in the checks below b3 marks
		// the chosen button and b2 the others.
		Assert.Equal("b3", option.s_on.GetComponent<UISprite>().spriteName);

		Click(bgmOff); Click(sensi2); Click(lan3); Click(high);
		Frames(1);

		Assert.Equal(1, PlayerPrefs.GetInt("soundonoff"));
		Assert.Equal(2, PlayerPrefs.GetInt("sensi"));
		// lan3 stores 2 and sensi2 also stores 2, so the stored number is not always the digit in
		// the button's name.
		Assert.Equal(2, PlayerPrefs.GetInt("language"));
		Assert.Equal(2, PlayerPrefs.GetInt("qulity"));
		Assert.Equal("b3", option.s_off.GetComponent<UISprite>().spriteName);
		Assert.Equal("b2", option.s_on.GetComponent<UISprite>().spriteName);
		Assert.Equal("b3", option.fs_2.GetComponent<UISprite>().spriteName);
		Assert.Equal("b2", option.fs_0.GetComponent<UISprite>().spriteName);
		Assert.Equal("b3", option.l_2.GetComponent<UISprite>().spriteName);

		// The toggle flips the sound preference back from 1 to 0 at once, without waiting a frame.
		Click(toggle);
		Assert.Equal(0, PlayerPrefs.GetInt("soundonoff"));
	}

	// Each gem button asks the store for its product; the billing stand-in answers unpaid.
	[Fact]
	public void GemButtonsAskTheStoreAndNothingIsGranted()
	{
		Title();
		Engine.Load("shop");
		Engine.Build(() =>
		{
			Scenes.Add<gem10>("gem10"); Scenes.Add<gem50>("gem50"); Scenes.Add<gem100>("gem100");
			Scenes.Add<gem500>("gem500"); Scenes.Add<gem1000>("gem1000");
		});
		Frames(1);
		foreach (string gem in new[] { "gem10", "gem50", "gem100", "gem500", "gem1000" }) Click(GameObject.Find(gem));
		Frames(1);
		// The requests must be recorded in click order, one per button.
		Assert.Equal(new[] { "gem10", "gem50", "gem100", "gem500", "gem1000" }, IABAndroid.requests);
		Assert.Equal(109.00932f, PlayerPrefs.GetFloat("gold"));
		Assert.Equal(0, PlayerPrefs.GetInt("soul_stone"));
	}
}
