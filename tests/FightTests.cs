/*
 * These tests drive a whole boxing fight from the main menu through knock-downs, round ends, the
 * referee's count, win and loss screens and the judges' scores. Each test starts from New() and
 * steps the game with Do command strings: timed waits, named calls on objects and trigger events.
 * It then checks which objects are active, animator states, audio clip names, energy bar fills and
 * the values saved in PlayerPrefs. Static fields such as EnemyScript.enemyattacking and
 * GameManagerScript.gameplaytype are read and set directly, so a test depends on them as it left
 * them.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class FightTests
{
	// A quick fight from the main menu, up to just after PlayGame.
	static GameManagerScript ToFight()
	{
		GameManagerScript gm = New();
		// The last wait covers the loading screen and both entrances, which the first test times
		// as 2.1 + 4 + 4 + 4 + 4 = 18.1 seconds until Gameplay is active.
		Do("wait 6", "GameManager characterCustomisation", "wait 1", "GameManager FightGameplay", "wait 18.1");
		return gm;
	}

	static void Align()
	{
		// Both eyes enter the eyeball trigger together, then 3.1 seconds pass. One call counts as
		// one lining up of the eyes during a knock-down.
		Do("trigger eye1 eyeball enter", "trigger eye2 eyeball enter", "wait 3.1");
	}

	[Fact]
	public void FightStartSavesTheOpponentRunsBothEntrancesAndDressesTheOpponent()
	{
		New();
		// With enemyindex set to 3, pressing next and starting the fight must save hair 4, shoes 6
		// and gloves 7. The checks at the end confirm the opponent then wears them.
		Do("wait 6", "GameManager characterCustomisation", "wait 1", "GameManager OpponentSelection", "wait 2.1");
		EnemySelectionScript.enemyindex = 3;
		Do("opponentScript Enemyselectionnext", "GameManager FightGameplay");
		Assert.Equal(4, PlayerPrefs.GetInt("Enemyhairselected"));
		Assert.Equal(6, PlayerPrefs.GetInt("Enemyshoesselected"));
		Assert.Equal(7, PlayerPrefs.GetInt("Enemygolvesselected"));
		Assert.True(Active("LoadingScreen"));
		// From here each wait of about four seconds moves the intro on one stage: player entrance,
		// player ready, enemy entrance, enemy ready, then gameplay.
		Do("wait 2.1");
		Assert.True(Active("playerentrance"));
		Assert.Equal("playermovement", Get<Animator>("Entrancewalkstart").state);
		Assert.Contains(Engine.objects, o => o.name == "flameparticle(Clone)");
		Do("wait 4");
		Assert.True(Active("PlayerReadytoFight"));
		Do("wait 4");
		Assert.True(Active("enemyentrance"));
		Do("wait 4");
		Assert.True(Active("EnemyReadytoFight"));
		Assert.False(Active("Gameplay"));
		Do("wait 4");
		Assert.True(Active("Gameplay") && Active("GameplayUI") && Active("roundTimer") && Active("Player"));
		Assert.Equal(1, PlayerPrefs.GetInt("doubledhamaka"));

		EnemySelected dress = Get<EnemySelected>("Enemy");
		// Assert.Single also proves that exactly one hair is shown, so a leftover hair from
		// another opponent would fail.
		Assert.Same(dress.hairs[4], Assert.Single(dress.hairs, h => h.activeSelf));
		Assert.Same(dress.shoes_tex[6], dress.shoes.mainTexture);
		Assert.Same(dress.glovesTexture[7], dress.gloves.mainTexture);
	}

	[Fact]
	public void RoundEndsAtZeroWithTheRoundGirlThenEnergiesAndAttackComeBack()
	{
		GameManagerScript gm = ToFight();
		RoundTimer clock = Get<RoundTimer>("roundTimer");
		// The round clock starts at 60, so the round ends between 61.5 and 62.5 seconds after
		// ToFight returns. Until then the round girl stays hidden.
		Do("wait 61.5");
		Assert.False(Active("Roundgirl"));
		Do("wait 1");
		Assert.Equal(1, gm.fightingRound);
		Assert.True(clock.Timeup);
		Assert.True(Active("Roundgirl"));
		Assert.False(Active("Player"));
		Assert.Equal("bellsoundend", gm.fightingAudiosource.clip.name);
		Assert.Equal("Take 001", Get<Animator>("girlwalk").state);
		Do("wait 2.1");
		Assert.Equal("RoundSounds", Get<AudioSource>("gethitaudiosource").clip.name);
		Do("wait 1");
		Assert.Equal("countDown1", Get<AudioSource>("gethitaudiosource").clip.name);
		// Ten seconds after the bell the break is over. The clock is back at 60 and the player's
		// bar is full, but the enemy waits two more seconds before punching again.
		Do("wait 7");
		Assert.False(Active("Roundgirl"));
		Assert.False(clock.Timeup);
		Assert.Equal(60, clock.seconds);
		Assert.Equal(1, Get<UISprite>("Player.energybar").fillAmount);
		Assert.False(EnemyScript.enemyattacking);
		Do("wait 2");
		Assert.True(EnemyScript.enemyattacking);
		Assert.Equal("punch", Get<Animator>("Enemy").state);

		// With the round counter at 11 and one second left, the next time-up ends the match as the
		// enemy's win instead of starting another round, and the counter goes back to 0.
		gm.fightingRound = 11;
		clock.seconds = 1;
		Do("wait 2");
		Assert.True(Active("LevelComplete") && Active("EnemywinText"));
		Assert.Equal(0, gm.fightingRound);
	}

	[Fact]
	public void KnockedDownPlayerGetsUpAfterTheAlignmentsEachTime()
	{
		ToFight();
		// Two passes show that the first knock-down leaves nothing behind that stops the second
		// from ending the same way.
		for (int knockdown = 0; knockdown < 2; knockdown++)
		{
			Do("GameManager refreecutscene", "wait 0.1");
			Assert.True(Get<RoundTimer>("roundTimer").Timeup);
			Assert.True(Active("RefreeCutscene") && Active("hearbeataudiosource") && Active("eye1"));
			Align();
			Assert.Equal(0.75f, Get<RefreeCameraGameplayScript>("Cameraheadshake").blur);
			Align();
			Align();
			Assert.False(Active("RefreeCutScene2"));
			// The fourth lining up of the eyes raises the player. Afterwards the bars stand at 0.5
			// for the player and 0.75 for the enemy.
			Align();
			Assert.True(Active("RefreeCutScene2"));
			Assert.Null(GameObject.FindGameObjectWithTag("eyesUI"));
			Assert.Equal("idle", Get<Animator>("Refree").state);
			Do("wait 4");
			Assert.False(Get<RoundTimer>("roundTimer").Timeup);
			Assert.Equal(0.5f, Get<UISprite>("Player.energybar").fillAmount);
			Assert.Equal(0.75f, Get<UISprite>("Enemy.energybar").fillAmount);
		}
		// Thirty more seconds pass without a loss screen, so the count from a knock-down the
		// player got up from is not still running.
		Do("wait 30");
		Assert.False(Active("LevelComplete"));
	}

	[Fact]
	public void RefereeCountsToTenThenTheEnemyWins()
	{
		GameManagerScript gm = ToFight();
		// The count plays countDown0 at 1.1 seconds and countDown9 by 19.1 seconds, nine steps in
		// 18 seconds. At 21.1 seconds timercount has reached 10 and the enemy has won.
		Do("GameManager refreecutscene", "wait 1.1");
		Assert.Equal("countDown0", Get<AudioSource>("gethitaudiosource").clip.name);
		Do("wait 18");
		Assert.Equal("countDown9", Get<AudioSource>("gethitaudiosource").clip.name);
		Assert.False(EnemyScript.enemywin);
		Do("wait 2");
		Assert.Equal(10, gm.timercount);
		Assert.True(EnemyScript.enemywin);
		Assert.Equal("Death", Get<Animator>("Cameraheadshake").state);
		// The text that Out returns for this wait must mention an interstitial.
		Assert.Contains("interstitial", Out("wait 2"));
		Assert.True(Active("LevelComplete") && Active("EnemywinText"));
		Assert.Equal("Victory", Get<Animator>("winnerEnemy").state);

		Do("GameManager rematch");
		Assert.True(Active("Player") && Active("Enemy") && Active("roundTimer"));
		Assert.False(Active("RefreeCutscene"));
	}

	[Fact]
	public void KnockDownInTheFightAfterAWinStillEndsAtTenWithTheEnemysWin()
	{
		New();
		// A won career fight must leave nothing behind, such as judges, win text or the continue
		// button, that would stop the next fight's count of ten from giving the enemy the win.
		Do("wait 6", "GameManager Carrierenable", "wait 1", "GameManager CarrierFightenable", "wait 2.1", "GameManager careerfight", "wait 20",
			"GameManager EnemyNotGetupEnergy", "wait 21", "GameManager continuegame", "wait 1");
		Assert.False(Active("judge1") || Active("PlayerwinText") || Active("continuebutton"));
		Do("GameManager CarrierFightenable", "wait 2.1", "GameManager careerfight", "wait 20", "GameManager refreecutscene", "wait 25");
		Assert.True(Active("LevelComplete") && Active("EnemywinText"));
	}

	[Fact]
	public void KnockedDownEnemyGetsUpOrStaysDownAndThePlayerWins()
	{
		GameManagerScript gm = ToFight();
		Do("GameManager EnemyGetupEnergy");
		Assert.Equal("standup", Get<Animator>("Enemy").state);
		Assert.Equal(0.5f, Get<UISprite>("Enemy.energybar").fillAmount);
		Assert.Equal(0.75f, Get<UISprite>("Player.energybar").fillAmount);
		Assert.True(EnemyScript.enemyattacking);

		// Coins are zeroed so the win's reward of 300 can be checked exactly.
		PlayerPrefs.SetInt("TotalCoins", 0);
		Do("GameManager EnemyNotGetupEnergy");
		Assert.Equal("Downstandup", Get<Animator>("Enemy").state);
		Assert.Equal(0f, Get<UISprite>("Enemy.energybar").fillAmount);
		// The win scene comes 20 seconds after the enemy stays down: not at 19.9, but by 20.1.
		Do("wait 19.9");
		Assert.False(Active("PlayerwinText"));
		Do("wait 0.2");
		Assert.True(Active("PlayerwinText") && Active("LevelComplete"));
		Assert.Equal(300, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(0, PlayerPrefs.GetInt("championship"));
		Assert.Same(Obj("winnerplayerreference").transform, Get<CameraMovement>("winningCamera").target);
		Do("wait 0.1");
		// The camera's forward (its rotation applied to the z axis) must point ahead and to the
		// left, which shows it has turned towards its target.
		Vector3 look = Get<Transform>("winningCamera").rotation * new Vector3(0, 0, 1);
		Assert.True(look.x < 0 && look.z > 0);

		// The three judges appear one second apart, and the continue and double-point buttons come
		// with the third.
		Assert.False(Active("judge1"));
		Do("wait 1");
		Assert.True(Active("judge1"));
		Assert.False(Active("judge2"));
		Do("wait 1");
		Assert.True(Active("judge2"));
		Assert.False(Active("judge3"));
		Do("wait 1");
		Assert.True(Active("judge3") && Active("continuebutton") && Active("doublePoint"));
		Do("GameManager continuegame", "wait 0.9");
		Assert.True(Active("characterSelectionUI"));
	}

	[Fact]
	public void WinsPayByGameplayTypeAndJudgesScoreEachRoundFought()
	{
		GameManagerScript gm = ToFight();
		// Quickplay and Carrier wins each pay 300 coins, only Carrier also sets championship to 1,
		// and Gym and Tutorial wins pay nothing.
		foreach (var (type, coins, championship) in new[] {
			(GameManagerScript.Gameplaytype.Quickplay, 300, 0), (GameManagerScript.Gameplaytype.Carrier, 300, 1),
			(GameManagerScript.Gameplaytype.Gym, 0, 0), (GameManagerScript.Gameplaytype.Tutorial, 0, 0) })
		{
			PlayerPrefs.SetInt("TotalCoins", 0);
			PlayerPrefs.SetInt("championship", 0);
			GameManagerScript.gameplaytype = type;
			Do("GameManager PlayerwinScene");
			Assert.Equal(coins, PlayerPrefs.GetInt("TotalCoins"));
			Assert.Equal(championship, PlayerPrefs.GetInt("championship"));
		}

		// With fightingRound at 2, three rounds are scored. The winner gets 10 and the loser 9 in
		// each, so the totals are 3 × 10 = 30 and 3 × 9 = 27, and the fourth slot stays 0.
		gm.fightingRound = 2;
		Do("GameManager PlayerwinScene");
		Assert.Equal(new[] { "10", "10", "10", "0" }, gm.judge2player.Take(4).Select(j => j.GetComponent<UILabel>().text));
		Assert.Equal(new[] { "9", "9", "9", "0" }, gm.judge3enemy.Take(4).Select(j => j.GetComponent<UILabel>().text));
		Assert.Equal("30", gm.judge1playertotalscore.GetComponent<UILabel>().text);
		Assert.Equal("27", gm.judge1enemytotalscore.GetComponent<UILabel>().text);

		PlayerPrefs.SetInt("TotalCoins", 0);
		// With fightingRound at 1, two rounds are scored, so the losing player's total is 2 × 9 =
		// 18. An enemy win pays no coins.
		gm.fightingRound = 1;
		Do("GameManager EnemywinScene");
		Assert.Equal(0, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(new[] { "9", "9", "0" }, gm.judge1player.Take(3).Select(j => j.GetComponent<UILabel>().text));
		Assert.Equal(new[] { "10", "10", "0" }, gm.judge2enemy.Take(3).Select(j => j.GetComponent<UILabel>().text));
		Assert.Equal("18", gm.judge3playertotalscore.GetComponent<UILabel>().text);

		// After a fight, continue returns to the screen of the current gameplay type: the gym, the
		// career screen or character selection.
		foreach (var (type, screen) in new[] { (GameManagerScript.Gameplaytype.Gym, "Gym_UI"), (GameManagerScript.Gameplaytype.Carrier, "Carrer_UI"),
			(GameManagerScript.Gameplaytype.Quickplay, "characterSelectionUI") })
		{
			GameManagerScript.gameplaytype = type;
			Do("GameManager continuegame", "wait 0.9");
			Assert.True(Active(screen));
		}
	}
}
