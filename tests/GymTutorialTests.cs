/*
 * These tests cover the daily gym and the tutorial's knock-down. The gym keeps each workout's
 * state in PlayerPrefs, where 1 means open and 0 means closed for the day, together with the date
 * last played under GymDay. A date other than today reopens all three workouts. Weightlifting and
 * punch-bag moves are graded by spawning miss, good or perfect objects, whose "(Clone)" names
 * Grades reads back. The tutorial lines up the eyes as the fight tests do and ends in
 * TutorialComplete.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class GymTutorialTests
{
	/// <summary>
	/// This is the yyyy-MM-dd form the game must save as GymDay, which the tests compare directly.
	/// </summary>
	static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
	/// <summary>
	/// The order matches Gym's open arguments: weightlifting, punch bag, sandbag.
	/// </summary>
	static readonly string[] Keys = { "WeightLift", "punchbaglift", "Sandbag" };

	// A returning player with the workouts saved as given, on the saved day, in the gym.
	static void Gym(string day, params int[] open)
	{
		New();
		PlayerPrefs.SetString("GymDay", day);
		// open may hold at most three values, one per key in order. Keys past its length keep
		// whatever New left.
		for (int i = 0; i < open.Length; i++) PlayerPrefs.SetInt(Keys[i], open[i]);
		Do("wait 6", "GameManager Gymenable", "wait 0.9");
	}

	// Whether the gym offers that workout: its button taps and is not grey.
	static bool Open(string workout)
	{
		bool tappable = Get<BoxCollider>("Gym_UI." + workout).enabled;
		// A button that is tappable but grey, or not tappable but white, fails here, so the two
		// signs must agree.
		Assert.Equal(tappable, Get<UISprite>("Gym_UI." + workout).color.Equals(Color.white));
		return tappable;
	}

	/// <summary>
	/// Unlike Active, this is simply false when no object has the name, as for eyes that have
	/// already been destroyed.
	/// </summary>
	static bool Has(string name) { return Engine.objects.Any(o => o.name == name && o.activeInHierarchy); }
	// The grades shown (miss, good, perfect), the latest last.
	static string[] Grades() { return Engine.objects.Where(o => o.name.EndsWith("(Clone)")).Select(o => o.name).ToArray(); }
	/// <summary>
	/// This gives null when no grade is shown.
	/// </summary>
	static string Grade() { return Grades().LastOrDefault(); }

	[Fact]
	public void GymShowsAfterAMomentWithTheClosedWorkoutsGreyedOut()
	{
		New();
		PlayerPrefs.SetString("GymDay", Today);
		PlayerPrefs.SetInt("WeightLift", 0);
		PlayerPrefs.SetInt("punchbaglift", 1);
		PlayerPrefs.SetInt("Sandbag", 1);
		// The gym appears between 0.7 and 0.9 seconds after Gymenable.
		Do("wait 6", "GameManager Gymenable", "wait 0.7");
		Assert.False(Active("Gym_UI"));
		Do("wait 0.2");
		Assert.True(Active("Gym_UI") && Active("Gym"));
		Assert.False(Active("MainMenu"));
		Assert.False(Open("weightlifting"));
		Assert.False(Get<BoxCollider>("Gym_UI.weightliftingsym").enabled || Active("Gym_UI.weighthighlight"));
		Assert.True(Open("punchbag") && Open("sandbag"));
		// The come-back-tomorrow sign stays hidden while any workout is still open.
		Assert.False(Active("Gym_UI.comebacktomorrow"));
	}

	[Fact]
	public void FirstTimePlayerFindsEveryWorkoutOpenToday()
	{
		New(returning: false);
		// With no GymDay saved, every workout opens and today's date is stored.
		Do("GameManager MainMenuEnable", "GameManager Gymenable", "wait 0.9");
		Assert.True(Open("weightlifting") && Open("punchbag") && Open("sandbag"));
		Assert.Equal(Today, PlayerPrefs.GetString("GymDay"));
	}

	[Fact]
	public void WeightliftingTapsFillTheDumbbellBarAndTheLiftIsGraded()
	{
		Gym(Today, 1, 1, 1);
		Do("GameManager GymWeighlifting");
		Assert.True(Active("weightliftdisplay") && !Active("weightliftui"));
		Do("wait 2");
		Assert.True(Active("weightliftui") && !Active("weightliftdisplay"));
		// Two taps fill the bar past 0.5, which grades as good (see the table further down).
		Do("wait 0.1", "tap", "tap");
		Assert.True(Get<GymScript>("weightlifttimer").dumbbellenergybar.fillAmount > 0.5f);
		Do("wait 3.5");
		Assert.Equal("good(Clone)", Grade());
		Do("wait 1");
		Assert.True(Get<GymScript>("weightlifttimer").kickbar.fillAmount > 0);
		Do("GameManager GymWeightliftingdone");
		Assert.True(Active("Gym_UI") && !Active("weightliftui"));
	}

	[Fact]
	public void PunchBagPerfectPunchGrowsTheBar()
	{
		Gym(Today, 1, 1, 1);
		Do("GameManager punchbaghit");
		Assert.True(Active("punchbagdisplay") && !Active("punchbagui"));
		Do("wait 2");
		Assert.True(Active("punchbagui") && Active("punchbag") && Active("punchbagplayer"));
		// Holding the right hand inside RightPlace while kicking is graded perfect.
		Do("wait 0.1", "trigger RightPlace Right stay", "punchbagtimer kick", "wait 0.25");
		Assert.Equal("perfect(Clone)", Grade());
		Assert.Equal("weightlift", Get<Animator>("punchbag").state);
		Do("wait 1");
		Assert.True(Get<GympunchScript>("punchbagtimer").kickbar.fillAmount > 0);
		Do("GameManager punchbagdone");
		Assert.True(Active("Gym_UI") && !Active("punchbagui") && !Active("punchbag"));
	}

	[Fact]
	public void SandBagClockClosesItForTheDayThenTheGymSaysComeBackTomorrow()
	{
		Gym(Today, 0, 0, 1);
		Assert.False(Active("Gym_UI.comebacktomorrow"));
		Do("GameManager sandbaghit");
		Assert.True(Active("sandbagdisplay") && !Active("sandbagui"));
		Do("wait 2");
		Assert.True(Active("sandbagui") && Active("sandbag"));
		// The sandbag clock is 30 seconds, so 2 + 32 seconds runs it out and closes the sandbag
		// for today.
		Do("wait 32");
		Assert.Equal(0, PlayerPrefs.GetInt("Sandbag"));
		Assert.True(Active("timupsand") && !Active("sandbagui"));
		Do("GameManager sandbagdone", "wait 0.1");
		Assert.True(Active("Gym_UI") && !Active("timupsand"));
		Assert.False(Open("sandbag"));
		// All three workouts are now closed, so the sign appears.
		Assert.True(Active("Gym_UI.comebacktomorrow"));
	}

	// A new player's first launch: nothing is left of an earlier knock-down.
	static void Tutorial()
	{
		New(returning: false);
		// These statics are set back so the tutorial begins with no blur steps, no correct
		// alignments and no enemy win from another test.
		JoystickCircle.blurcount = 0;
		JoystickCircle.firstcorrect = JoystickCircle.secondcorrect = false;
		EnemyScript.enemywin = false;
		Do("Tutorial refreefirstcutscene", "wait 0.1");
	}

	static void LineUpTheEyes() { Do("trigger eye1 eyeball enter", "trigger eye2 eyeball enter", "wait 3.1"); }

	[Fact]
	public void TutorialKnockDownEyesLinedUpGetTheBoxerUpThenTutorialComplete()
	{
		Tutorial();
		Assert.True(Active("hearbeataudiosource") && Active("Tutorial.refreecutscene1") && Has("eye1"));
		Assert.False(Active("Tutorialplayer") || Active("Tutorial.TutorialComplete"));
		// three headshakes clear the view a step each and set the eyes back
		for (int i = 0; i < 3; i++) LineUpTheEyes();
		Assert.Equal("Headshake", Get<Animator>("Cameraheadshake").state);
		Assert.Equal(0.25f, Get<RefreeCameraScript>("Cameraheadshake").blur);
		Assert.False(Active("Tutorial.refreecutscene2"));
		LineUpTheEyes();
		Assert.True(Active("Tutorial.refreecutscene2") && !Active("Tutorial.refreecutscene1"));
		Assert.False(Active("hearbeataudiosource"));
		// TutorialComplete appears between 2.75 and 3 seconds after the fourth lining up.
		Do("wait 2.75");
		Assert.False(Active("Tutorial.TutorialComplete"));
		Do("wait 0.25");
		Assert.True(Active("Tutorial.TutorialComplete") && Active("Tutorial.continueaftertrained") && Active("Tutorialplayer"));
		Assert.False(Has("eye1"));
	}

	[Fact]
	public void TutorialResetCancelsTheTutorialsPendingEnd()
	{
		Tutorial();
		for (int i = 0; i < 4; i++) LineUpTheEyes();
		Assert.True(Active("Tutorial.refreecutscene2"));
		// A reset during the pending three seconds must stop TutorialComplete and the player from
		// appearing at all.
		Do("GameManager TutorialReset", "wait 4");
		Assert.False(Active("Tutorial.TutorialComplete") || Active("Tutorialplayer"));
		Assert.True(Active("Tutorial.refreecutscene2"));
	}

	[Fact]
	public void LiftIsAMissUnderHalfGoodTo70PercentPerfectAboveAndTheBarEmptiesEachLift()
	{
		Gym(Today, 1, 1, 1);
		Do("GameManager GymWeighlifting", "wait 2.1");
		// each tap fills the bar to 0.31, 0.53, 0.68, 0.78
		string[] grades = { "miss", "good", "good", "perfect" };
		for (int taps = 1; taps <= 4; taps++)
		{
			for (int i = 0; i < taps; i++) Do("tap");
			Do("wait 3.5");
			// Exactly one grade is shown, so the previous lift's grade has gone during the
			// two-second wait.
			Assert.Equal(new[] { grades[taps - 1] + "(Clone)" }, Grades());
			Do("wait 2");
			Assert.Equal(0, Get<GymScript>("weightlifttimer").dumbbellenergybar.fillAmount);
		}
	}

	[Fact]
	public void PunchesAreGradedByTheTriggersOnEachSideAndOnlyPerfectGrowsTheBar()
	{
		Gym(Today, 1, 1, 1);
		Do("GameManager punchbaghit", "wait 2.1");
		GympunchScript punch = Get<GympunchScript>("punchbagtimer");
		// Each row lists the side's trigger, its correct hand, the other hand and the matching
		// kick command.
		foreach (string[] side in new[] { new[] { "RightPlace", "Right", "Left", "kick" }, new[] { "LeftPlace", "Left", "Right", "leftkick" } })
		{
			string place = "trigger " + side[0] + " ", kick = "punchbagtimer " + side[3];
			// In order: no hand is a miss, the correct hand entering is good, the other hand
			// staying is good, the correct hand staying is perfect and raises energygain, and the
			// correct hand leaving is a miss and adds nothing.
			Do(kick, "wait 0.25");
			Assert.Equal("miss(Clone)", Grade());
			Do(place + side[1] + " enter", kick, "wait 0.25");
			Assert.Equal("good(Clone)", Grade());
			Do(place + side[2] + " stay", kick, "wait 0.25");
			Assert.Equal("good(Clone)", Grade());
			float gain = punch.energygain;
			Do(place + side[1] + " stay", kick, "wait 0.25");
			Assert.Equal("perfect(Clone)", Grade());
			Assert.True(punch.energygain > gain);
			gain = punch.energygain;
			Do(place + side[1] + " exit", kick, "wait 0.25");
			Assert.Equal("miss(Clone)", Grade());
			Assert.Equal(gain, punch.energygain);
		}
	}

	[Fact]
	public void TheClocksEndOrAFullBarClosesOnlyThatWorkoutForTheDay()
	{
		Gym(Today, 1, 1, 1);
		// Thirty-two and a half seconds in, weightlifting is still running and still open.
		Do("GameManager GymWeighlifting", "wait 2", "wait 30.5");
		Assert.Equal(1, PlayerPrefs.GetInt("WeightLift"));
		Assert.True(Active("weightliftui") && !Active("timeupweight"));
		// a clock of whole minutes rolls over to 0:59 and runs out a minute later
		WeightlightTimerGym clock = Get<WeightlightTimerGym>("weightlifttimer");
		// A clock at 1:00 shows 0:59 after one tick, with no zero padding, and reaches 0:0 about a
		// minute later, which closes the workout.
		clock.Minutes = 1;
		clock.seconds = 0;
		Do("wait 1");
		Assert.Equal("0:59", clock.TextTime.text);
		Do("wait 60");
		Assert.True(Active("weightliftui"));
		Do("wait 2");
		Assert.Equal("0:0", Get<WeightlightTimerGym>("weightlifttimer").TextTime.text);
		Assert.Equal(0, PlayerPrefs.GetInt("WeightLift"));
		Assert.True(Active("timeupweight") && !Active("weightliftui"));
		// A product of 1 means the punch bag and sandbag are both still open.
		Assert.Equal(1, PlayerPrefs.GetInt("punchbaglift") * PlayerPrefs.GetInt("Sandbag"));

		// perfect punches four a second fill the bar before the clock's end
		Do("GameManager GymWeightliftingdone", "GameManager punchbaghit", "wait 2.1", "trigger RightPlace Right stay");
		// At most 120 kicks, 0.25 seconds apart, give 30 seconds of punching. The loop stops as
		// soon as the punch-bag UI hides.
		for (int i = 0; i < 120 && Active("punchbagui"); i++) Do("punchbagtimer kick", "wait 0.25");
		Assert.Equal(0, PlayerPrefs.GetInt("punchbaglift"));
		Assert.True(Active("timeuppunch"));
		// Seconds are left on the clock, so the full bar closed the workout, not time.
		Assert.True(Get<punchbagGym>("punchbagtimer").seconds > 0);
		Assert.Equal(1, PlayerPrefs.GetInt("Sandbag"));
	}

	[Fact]
	public void WorkoutsReopenOnANewDayAndNotOnTheSameDay()
	{
		// On the saved day, closed workouts stay closed.
		Gym(Today, 0, 0, 0);
		Assert.True(Active("Gym_UI.comebacktomorrow"));
		Assert.False(Open("weightlifting") || Open("punchbag") || Open("sandbag"));
		Assert.Equal(0, Keys.Sum(PlayerPrefs.GetInt));

		// Yesterday's date reopens all three (the keys sum to 3), saves today and puts the sandbag
		// clock back to 30.
		Gym(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), 0, 0, 0);
		Assert.False(Active("Gym_UI.comebacktomorrow"));
		Assert.True(Open("weightlifting") && Open("punchbag") && Open("sandbag"));
		Assert.Equal(3, Keys.Sum(PlayerPrefs.GetInt));
		Assert.Equal(Today, PlayerPrefs.GetString("GymDay"));
		Assert.Equal(30, Get<SandbagGym>("sanbagtimer").seconds);
	}
}
