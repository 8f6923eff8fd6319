/*
 * Checks the systems around play: rewarded video and double-cash payouts, rate and more-games
 * links, the daily reward, Escape handling, ad and analytics plugin calls, visual effects and the
 * virtual joystick. Each test starts a fresh scene. Printed captures console output so that plugin
 * calls can be matched as text, and Active, Obj and Get read object state. Waits of 5.1 s bring
 * the game to the main menu.
 */
using System;
using UnityEngine;
using Xunit;
using static Play;

public class SdkEffectsTests
{
	/// <summary>
	/// Reads the balance anew on each access, so every assert sees the payout just made.
	/// </summary>
	static int Coins { get { return PlayerPrefs.GetInt("TotalCoins"); } }

	[Fact]
	public void RewardedVideoPaysAHundredAndTheDoubleCashOfferHidesThreeSecondsAfterUse()
	{
		New();
		// A rewarded video pays 100 coins onto an empty balance.
		Do("wait 5.1", "GameManager WatchVideo");
		Assert.Equal(100, Coins);
		Do("GameManager PlayerwinScene", "wait 3.1");
		Assert.True(Active("doublecash_UI"));
		// After use the double-cash offer stays up for 3 s: it is still shown at 2.9 s and gone by
		// 3.1 s.
		Do("GameManager doublecash", "wait 2.9");
		Assert.True(Active("doublecash_UI"));
		Do("wait 0.2");
		Assert.False(Active("doublecash_UI"));
	}

	[Fact]
	public void DoubleCashPaysOnceForEachFightEntrance()
	{
		New();
		// Before any fight the button pays nothing; each FightGameplay entrance allows one payout
		// of 300, so two presses give 300 and the next entrance brings the total to 600.
		Do("wait 5.1", "GameManager doublecash");
		Assert.Equal(0, Coins);
		Do("GameManager FightGameplay", "wait 2.1", "GameManager doublecash", "GameManager doublecash");
		Assert.Equal(300, Coins);
		Do("GameManager FightGameplay", "wait 2.1", "GameManager doublecash");
		Assert.Equal(600, Coins);
	}

	[Fact]
	public void RateOpensTheStorePageAndMoreGamesThePublisherPage()
	{
		New();
		Do("GameManager Rate");
		Assert.True(Active("RateUI"));
		Do("GameManager thankyou");
		Assert.False(Active("RateUI"));
		// After this sequence the rating panel is closed again, and both links show up only as
		// printed OpenURL lines.
		string printed = Printed(() => Do("GameManager Rate", "GameManager RateButtonEnable", "GameManager moreGames"));
		Assert.False(Active("RateUI"));
		Assert.Contains("OpenURL market://details?id=com.DefaultCompany.Game", printed);
		Assert.Contains("OpenURL market://search?q=pub:DefaultCompany", printed);
	}

	[Fact]
	public void DailyRewardShowsTheClaimButtonAndComesBackWithTheMenu()
	{
		New();
		Do("wait 5.1", "GameManager dailyrewards");
		Assert.True(Active("dailyreward.claimbutton"));
		Assert.False(Active("MainMenu"));
		// Going to the gym hides the daily reward; it comes back with the menu 7 s after
		// SpinnerEnable, and not yet at 6.9 s.
		Do("GameManager Gymenable", "wait 1");
		Assert.False(Active("dailyreward"));
		Do("GameManager SpinnerEnable", "wait 6.9");
		Assert.False(Active("dailyreward"));
		Do("wait 0.2");
		Assert.True(Active("dailyreward"));
	}

	[Fact]
	public void EscapeOnTheMainMenuQuits()
	{
		New();
		Do("wait 5.1");
		// Escape quits only from the main menu, and the quit shows both as printed text and as
		// Engine.quit.
		Assert.Contains("Application.Quit", Printed(() => Do("key Escape")));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void EscapeAwayFromTheMainMenuDoesNotQuit()
	{
		// Escape keeps the game running in each of these places: a new player in the tutorial, a
		// player before the menu appears, the store and a fight.
		New(returning: false);
		Do("key Escape");
		Assert.False(Engine.quit);

		New();
		Do("key Escape", "wait 5.1", "GameManager StoreEnable", "wait 2.1", "key Escape");
		Assert.False(Engine.quit);
		Do("GameManager FightGameplay", "wait 2.1", "key Escape");
		Assert.False(Engine.quit);
	}

	[Fact]
	public void AdsLoadTheirIdsReachAndroidAndOpenTheTappedIcon()
	{
		// Starting the scene already logs the ads manager object and that no ad list is loaded for
		// it.
		string printed = Printed(() => New());
		Assert.Contains("GameObj name :: MTSAdsManager", printed);
		Assert.Contains("no ad list loaded for MTSAdsManager", printed);

		printed = Printed(() => Do("MTSMoreGames Share", "MTSMoreGames ShowMoreGames", "MTSMoreGames ShowRatePopup",
			"MTSMoreGames ShowToast Well done", "MTSMoreGames ShowPromoPopup New game"));
		// Each MTSMoreGames command comes out as a printed Android plugin call, matched here by
		// method name or arguments.
		foreach (string call in new[] { ".nativeshare(", ".showWebView(", ".showRatePopup(", ".showToastMessage(\"Well done\")", "\"PromoCallBack\", \"New game\")" })
			Assert.Contains(call, printed);
		MTSMoreGames more = Get<MTSMoreGames>("MTSMoreGames");
		more.IsMoreGamesShowing = more.IsExitShowing = true;
		// The closed callback clears both showing flags set just above.
		Do("MTSMoreGames unityhideWebView closed");
		Assert.False(more.IsMoreGamesShowing || more.IsExitShowing);

		MTSPopupAd popup = Get<MTSPopupAd>("MTSPopupAd");
		Assert.Same(popup.RightIcon1Texture, popup.RightICon1.GetComponent<Renderer>().material.mainTexture);
		// Splitting on OpenURL gives 2 pieces only when exactly one link opened, so the bare
		// second tap opens nothing.
		printed = Printed(() => Do("tap MTSPopupAd.RightICon1", "tap"));
		Assert.Contains("OpenURL https://example.com/right1", printed);
		Assert.Equal(2, printed.Split("OpenURL").Length);
	}

	[Fact]
	public void StartUpSetsUpAnalyticsSendsThePurchaseAndHearsTheCallbacks()
	{
		// A new player's start-up registers StartUp for the conversion callbacks, and each
		// callback sent afterwards is echoed in the printed log.
		Assert.Contains("AppsFlyer: loadConversionData, callbacks to StartUp", Printed(() => New(returning: false)));
		string printed = Printed(() => Do("StartUp Purchase", "key Escape", "StartUp didReceiveConversionData organic",
			"StartUp didReceiveConversionDataWithError e1", "StartUp onAppOpenAttribution link", "StartUp onAppOpenAttributionFailure e2"));
		Assert.Contains("trackRichEvent af_purchase af_revenue=200, af_content_type=category_a, af_content_id=1234567, af_currency=USD", printed);
		Assert.Contains("AF_Sample_BGScript: pressed", printed);
		Assert.Contains("currentActivity.moveTaskToBack(True)", printed);
		foreach (string heard in new[] { "conversion data = organic", "conversion data error = e1", "onAppOpenAttribution  = link", "onAppOpenAttributionFailure error = e2" })
			Assert.Contains(heard, printed);
	}

	[Fact]
	public void EffectsMoveScrollFallExpireAndFaceTheWinner()
	{
		New();
		Do("wait 0.4");
		// The camera is still at 0.4 s and has moved back to between -1 and -5 on z by 2 s; by
		// then the scrolling texture's x offset has reached 0.1.
		Assert.Equal(0f, Obj("movecamera").transform.position.z);
		Do("wait 1.6");
		float z = Obj("movecamera").transform.position.z;
		Assert.True(z < -1 && z > -5);
		Assert.Equal(0.1f, Get<MeshRenderer>("TextureScrolling").material.mainTextureOffset.x, 2);

		// a punch bag miss floats up 1 a second and goes after 5 s
		Do("wait 3.1", "GameManager Gymenable", "wait 1", "GameManager punchbaghit", "wait 2.1", "punchbagtimer kick", "wait 0.25");
		float y = Obj("miss(Clone)").transform.position.y;
		Do("wait 1");
		Assert.Equal(y + 1, Obj("miss(Clone)").transform.position.y, 1);
		Do("wait 4");
		Assert.Throws<ArgumentException>(() => Obj("miss(Clone)"));

		// the entrance's flame falls under gravity
		Do("GameManager FightGameplay", "wait 2.1");
		moveThisAdvanced flame = Get<moveThisAdvanced>("flameparticle(Clone)");
		float spread = flame.translationSpeedX;
		// The flame gets a nonzero sideways speed of size at most 0.5, which stays fixed without
		// dampening while the flame falls below -3 within a second.
		Assert.True(spread != 0 && Math.Abs(spread) <= 0.5f);
		Do("wait 1");
		Assert.Equal(spread, flame.translationSpeedX);
		Assert.True(Obj("flameparticle(Clone)").transform.position.y < -3);
		// a dampening of 0.5 leaves 0.6 of the speed after a second
		flame.translationSpeedX = 1;
		flame.dampening = 0.5f;
		Do("wait 1");
		Assert.Equal(0.6f, flame.translationSpeedX, 1);

		Do("GameManager EnemywinScene", "wait 0.1");
		Transform camera = Obj("winningCamera").transform;
		// The camera's forward vector, its rotation applied to +z, must point at the winner to
		// within 0.01.
		Vector3 look = camera.rotation * new Vector3(0, 0, 1), toWinner = (Obj("winnerenemyreference").transform.position - camera.position).normalized;
		Assert.True((look - toWinner).magnitude < 0.01f);
	}

	[Fact]
	public void JoystickPointsWhereTheFingerIsAndMovesTheKnob()
	{
		New();
		Do("drag VirtualJoystick 200 175");
		Vector3 direction = Get<VirtualJoystick>("VirtualJoystick").InputDirection;
		// A drag to 200, 175 gives a direction of 0.5 on x and 0.25 on z, and the knob offset is
		// that direction times about 66.67, giving 33.333 and 16.667.
		Assert.Equal(0.5f, direction.x, 3);
		Assert.Equal(0.25f, direction.z, 3);
		Vector2 knob = Get<RectTransform>("VirtualJoystick.knob").anchoredPosition;
		Assert.Equal(33.333f, knob.x, 2);
		Assert.Equal(16.667f, knob.y, 2);
	}

	[Fact]
	public void JoystickDirectionIsClampedToLengthOne()
	{
		New();
		VirtualJoystick stick = Get<VirtualJoystick>("VirtualJoystick");
		Do("drag VirtualJoystick 350 350");
		// A far drag is cut to length 1, so equal x and z are each about 0.7071 and the knob x is
		// about 47.14; a drag to 50 gives -1 on x.
		Assert.Equal(1f, stick.InputDirection.magnitude, 3);
		Assert.Equal(stick.InputDirection.x, stick.InputDirection.z, 3);
		Assert.Equal(47.14f, Get<RectTransform>("VirtualJoystick.knob").anchoredPosition.x, 1);
		Do("drag VirtualJoystick 5000 150");
		Assert.Equal(1f, stick.InputDirection.x, 3);
		Do("drag VirtualJoystick 50 150");
		Assert.Equal(-1f, stick.InputDirection.x, 3);
	}

	[Fact]
	public void TestingScriptAddsAndRemovesTheEyesAndShowsTheImageOnATap()
	{
		New();
		// buttonclick spawns the eyes overlay and buttonclickcancel leaves no object tagged
		// eyesUI; a bare tap shows the image until Imageclickcancel hides it.
		Do("TestingScript buttonclick");
		Assert.True(Active("GameplayEyes_UI(Clone)"));
		Do("TestingScript buttonclickcancel");
		Assert.Null(GameObject.FindGameObjectWithTag("eyesUI"));
		Do("tap");
		Assert.True(Active("TestingScript.Image"));
		Do("TestingScript Imageclickcancel");
		Assert.False(Active("TestingScript.Image"));
	}
}
