/*
 * Drives the game's menus through typed command lines and checks, by which objects are active and
 * what PlayerPrefs hold, four things: screen changes pass through the timed loading screen, shop
 * items charge and then select, opponent picks wrap, and career progress counts and stays in
 * range. Each test starts from a fresh returning-player scene, and a leading wait of about 6 s
 * gets past the start delay before the main menu takes commands.
 */
using UnityEngine;
using Xunit;
using static Play;

public class MenuShopTests
{
	[Fact]
	public void ScreensSwitchWithTheLoadingScreenDuringEachWait()
	{
		New();
		Assert.True(Active("GameManager.SoundPanel"));
		// The store opens only after the loading screen, which stays up for just under 2.1 s.
		Do("wait 6", "GameManager StoreEnable");
		Assert.False(Active("GameManager.SoundPanel"));
		Assert.True(Active("LoadingScreen"));
		Do("wait 2.1");
		Assert.False(Active("LoadingScreen"));
		Assert.True(Active("StoreUI") && Active("MainMenu"));
		Do("GameManager SpinnerEnable", "wait 2.1");
		Assert.True(Active("MainMenu"));
		Assert.False(Active("StoreUI") || Active("MainMenuUI") || Active("LoadingScreen"));
		Do("GameManager backbutton");
		Assert.True(Active("LoadingScreen"));
		Do("wait 2.1");
		Assert.True(Active("MainMenuUI"));
		// CSItems appears between 0.7 and 0.9 s after the request, so the check at 0.7 still finds
		// it hidden.
		Do("GameManager characterCustomisation", "wait 0.7");
		Assert.False(Active("CSItems"));
		Do("wait 0.2");
		Assert.True(Active("CSItems") && Active("characterSelectionUI") && Active("characterSelectionmodel"));
		Assert.False(Active("MainMenu"));
		Do("GameManager Close");
		Assert.True(Active("MainMenuUI") && Active("FlareTitle"));
		Assert.False(Active("characterSelectionUI"));
		Do("GameManager Loadingon");
		Assert.True(Active("LoadingScreen"));
		Do("GameManager Loadingoff", "GameManager Cancel");
		Assert.False(Active("LoadingScreen") || Active("discountonupgrades"));
		Assert.True(Active("MainMenuUI"));
	}

	[Fact]
	public void EachShopItemBuysAtItsPriceSelectsWhenOwnedAndOffersTheUnpaidCashPackWhenShort()
	{
		New();
		Do("wait 6", "GameManager characterCustomisation", "wait 1");
		// The price rule is traced with the slot-3 item of each key.
		foreach (string key in new[] { "hairstyle", "mustache", "chesttatoo", "backtatoo", "gloves", "groinprotector", "trunks", "HairColor" })
		{
			PlayerPrefs.SetInt("TotalCoins", 100);
			// With 100 coins the purchase fails: nothing is spent, the buy button stays, and the
			// game prints that the cash pack was not paid.
			Assert.Contains("cash pack: not paid", Out(key + "3 selectbuy"));
			Assert.Equal(100, PlayerPrefs.GetInt("TotalCoins"));
			Assert.True(Active(key + "3.buy"));

			// 600 coins minus the price leaves 100, so the item costs 500; ownership is stored as
			// key plus slot set to 1.
			PlayerPrefs.SetInt("TotalCoins", 600);
			Do(key + "3 selectbuy");
			Assert.Equal(100, PlayerPrefs.GetInt("TotalCoins"));
			Assert.Equal(1, PlayerPrefs.GetInt(key + "3"));
			Assert.False(Active(key + "3.buy"));
			Assert.True(Active(key + "3.selectsprite"));

			// A second press on an owned item only selects it, so the balance stays at 100.
			Do(key + "3 selectbuy");
			Assert.Equal(100, PlayerPrefs.GetInt("TotalCoins"));
			Assert.True(Active(key + "3.selectedsprite"));
			Assert.False(Active(key + "3.selectsprite"));
		}
	}

	[Fact]
	public void OpponentChoiceWrapsAndShowsThePresetsLook()
	{
		New();
		Do("wait 6", "GameManager OpponentSelection");
		Assert.True(Active("LoadingScreen"));
		Do("wait 2.1");
		Assert.True(Active("opponentScript") && Active("OpponentSelection_UI"));
		// From slot 0, previous wraps to slot 39 and next wraps back to 0, and each move stores
		// that opponent's name in EnemyName.
		EnemySelectionScript.enemyindex = 0;
		Do("opponentScript Enemyselectionprevious");
		Assert.Equal(39, EnemySelectionScript.enemyindex);
		Assert.Equal("Rikky Hotton", PlayerPrefs.GetString("EnemyName"));
		Do("opponentScript Enemyselectionnext", "wait 0.1");
		Assert.Equal(0, EnemySelectionScript.enemyindex);
		Assert.Equal("shugar Raye", PlayerPrefs.GetString("EnemyName"));

		// The slot-0 preset turns on one mesh per group and sets one colour or texture per
		// material; each Single check also proves the other meshes are hidden.
		EnemySelectionScript look = Get<EnemySelectionScript>("opponentScript");
		Assert.Same(look.hairstylemesh[1], Assert.Single(look.hairstylemesh, m => m.activeSelf));
		Assert.Same(look.Beards[4], Assert.Single(look.Beards, m => m.activeSelf));
		Assert.Same(look.moustachemesh[2], Assert.Single(look.moustachemesh, m => m.activeSelf));
		Assert.Equal(look.skincolors[2], look.skins[0].color);
		Assert.Equal(look.Haircolor[1], look.haircolor_mat.color);
		Assert.Same(look.trunk_tex[7], look.trunk_mat.mainTexture);
		Assert.Same(look.shoes_tex[2], look.shoes_mat.mainTexture);
		Assert.Same(look.gloves_tex[4], look.gloves_mat.mainTexture);
	}

	[Fact]
	public void CareerShowsProgressFightsTheSavedOpponentAndCountsTheWin()
	{
		New();
		// The label is read from championship, so seeding 5 shows 5 of 40.
		PlayerPrefs.SetInt("championship", 5);
		Do("wait 6", "GameManager Carrierenable", "wait 0.9");
		Assert.True(Active("Carrer_UI") && Active("champs_UI"));
		Assert.Equal("5/40", Get<UILabel>("Carrierscriptref.championshipText").text);
		Do("GameManager CarrierFightenable", "wait 2.1");
		Assert.True(Active("carrerfight_UI") && Active("opponentScript"));
		Assert.Equal("Ricky MarKiano", PlayerPrefs.GetString("EnemyName"));
		// By the end of this wait the saved opponent's hair choice has been copied to
		// Enemyhairselected.
		Do("GameManager careerfight", "wait 18.1");
		Assert.Equal(5, PlayerPrefs.GetInt("Enemyhairselected"));
		Assert.True(Active("Gameplay") && Active("Enemy"));
		// Winning adds one to championship, and the career screen shows 6 of 40 on return.
		Do("GameManager EnemyNotGetupEnergy", "wait 20.1");
		Assert.Equal(6, PlayerPrefs.GetInt("championship"));
		Do("GameManager continuegame", "wait 0.9");
		Assert.True(Active("Carrer_UI"));
		Assert.Equal("6/40", Get<UILabel>("Carrierscriptref.championshipText").text);
	}

	[Fact]
	public void CareerLevelStaysBetweenZeroAndForty()
	{
		New();
		// LevelUp stops at 40 and LevelDown at 0; after the LevelDown from the test3 level
		// thirdchampionship reads 1, and at 0 firstchampionship reads 1.
		Do("GameManager test4", "GameManager LevelUp", "GameManager LevelUp");
		Assert.Equal(40, PlayerPrefs.GetInt("championship"));
		Do("GameManager test1");
		Assert.Equal(9, PlayerPrefs.GetInt("championship"));
		Do("GameManager test2");
		Assert.Equal(19, PlayerPrefs.GetInt("championship"));
		Do("GameManager test3", "GameManager LevelDown", "wait 0.1");
		Assert.Equal(28, PlayerPrefs.GetInt("championship"));
		Assert.Equal(1, PlayerPrefs.GetInt("thirdchampionship"));
		PlayerPrefs.SetInt("championship", 1);
		Do("GameManager LevelDown", "GameManager LevelDown", "wait 0.1");
		Assert.Equal(0, PlayerPrefs.GetInt("championship"));
		Assert.Equal(1, PlayerPrefs.GetInt("firstchampionship"));
	}
}
