// The example host's scene: the objects that the game's Unity scene would hold, built in code.
// Every reference that a script follows gets an object, named after the field ("Owner.field" for
// the parts of one object), with the components that the scripts ask for.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Scene
{
	/// <summary>
	/// Each array field is filled with 12 elements, named after the field with 0 to 11 appended.
	/// </summary>
	const int ArrayLength = 12;
	static GameManagerScript gm;

	/// <summary>
	/// The active flag sets only this object's own state, so a child that is made active still
	/// shows only while all its parents are active.
	/// </summary>
	static GameObject Make(string name, GameObject parent, bool active)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// The index shapes value elements: for int, index 3 gives 750; for Color, index 6 gives (0.5,
	/// 0.5, 0.5, 1). Strings and other types that are not engine objects give null. Assets are
	/// created and named, but only GameObjects join the scene's list.
	/// </summary>
	static object Element(Type type, string name, int index, GameObject parent, bool active)
	{
		if (type == typeof(GameObject)) return Make(name, parent, active);
		if (type == typeof(Transform)) return Make(name, parent, active).transform;
		if (typeof(Component).IsAssignableFrom(type)) return Make(name, parent, active).AddComponent(type);
		if (type == typeof(int)) return index * 250;
		if (type == typeof(Color)) return new Color(index / 12f, 0.5f, 1 - index / 12f, 1);
		if (!typeof(Object).IsAssignableFrom(type)) return null;
		Object asset = (Object)Activator.CreateInstance(type);
		asset.name = name;
		return asset;
	}

	// Fills each public reference of the script that is still empty: objects, parts, arrays, assets.
	static void Wire(object script, GameObject parent, bool active, string prefix)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// Value types and fields that are already set are skipped, so references assigned
			// before Wire are kept. Because of this, ints and Colors reach Element only as array
			// elements.
			if (f.FieldType.IsValueType || f.GetValue(script) != null) continue;
			if (!f.FieldType.IsArray)
			{
				f.SetValue(script, Element(f.FieldType, prefix + f.Name, 0, parent, active));
				continue;
			}
			Array items = Array.CreateInstance(f.FieldType.GetElementType(), ArrayLength);
			for (int i = 0; i < ArrayLength; i++) items.SetValue(Element(f.FieldType.GetElementType(), prefix + f.Name + i, i, parent, active), i);
			f.SetValue(script, items);
		}
	}

	/// <summary>
	/// The script's parts hang under its own active object, named Owner.field; for example,
	/// Daily_Reward on dailyreward gets dailyreward.claimbutton.
	/// </summary>
	static void Wire(Component script) { Wire(script, script.gameObject, true, script.gameObject.name + "."); }

	/// <summary>
	/// These read the manager's fields by name. An unknown name gives a null FieldInfo, and the
	/// call then throws.
	/// </summary>
	static GameObject G(string field) { return (GameObject)typeof(GameManagerScript).GetField(field).GetValue(gm); }
	static GameObject[] A(string field) { return (GameObject[])typeof(GameManagerScript).GetField(field).GetValue(gm); }

	/// <summary>
	/// Removing the object from the scene's list hides it from Find and from frames; only its
	/// Instantiate copies enter the scene.
	/// </summary>
	static GameObject Prefab(GameObject go)
	{
		Engine.Prefab(go);
		return go;
	}

	/// <summary>
	/// These are the miss, good and perfect popups that the gym scripts instantiate. Each one moves
	/// and is destroyed after a time.
	/// </summary>
	static GameObject Popup(string name)
	{
		GameObject popup = Make(name, null, true);
		popup.AddComponent<moveThis>();
		popup.AddComponent<destroyThisTimed>();
		return Prefab(popup);
	}

	public static GameManagerScript Build()
	{
		GameObject manager = new GameObject("GameManager");
		gm = manager.AddComponent<GameManagerScript>();
		// The manager must be wired first, because G and A read its fields. Its references become
		// root objects that start inactive, so nothing shows until a script activates it.
		Wire(gm, null, false, "");
		Wire(manager.AddComponent<SoundSystem>());
		// Each pair is child>parent: the child is moved under the parent and made active, so it
		// shows exactly when the parent does; for example, girlwalk shows with Roundgirl.
		foreach (string pair in ("Titlemainmenu>MainMenuUI winningCamera>winnerscene winnerplayer>winnerscene winnerEnemy>winnerscene " +
			"winnerplayerreference>winnerscene winnerenemyreference>winnerscene girlwalk>Roundgirl opponentScript>Opponentselection " +
			"Carrierscriptref>champs_UI doublecash_UI>doublePoint weightlifttimer>weightliftui punchbagtimer>punchbagui sanbagtimer>sandbagui RefreeCamScript>Tutorial " +
			"refreecameraheadshake>Gameplay Tutorialplayer>Tutorial tutorialEnemy>Tutorial").Split(' '))
		{
			string[] p = pair.Split('>');
			G(p[0]).transform.parent = G(p[1]).transform;
			G(p[0]).SetActive(true);
		}
		// the result's cards, hidden with the winner scene
		foreach (string name in "judge1 judge2 judge3 result continuebutton doublePoint PlayerwinText EnemywinText".Split(' '))
			G(name).transform.parent = G("winnerscene").transform;
		// These objects get an Animator, so the scripts' GetComponent<Animator>().Play calls find
		// one.
		foreach (string name in ("Titlemainmenu girlwalk Cameraround Refree Entrancewalkstart refreecameraheadshake RefreeCamScript " +
			"Player Enemy winnerplayer winnerEnemy eyesclose MainMenuplayer MainMenuEnemy punchbag weightlifttimer punchbagtimer").Split(' '))
			G(name).AddComponent<Animator>();

		// the judges' score cards
		for (int n = 1; n <= 3; n++)
			foreach (GameObject label in A("judge" + n + "player").Concat(A("judge" + n + "enemy"))
				.Concat(new[] { G("judge" + n + "playertotalscore"), G("judge" + n + "enemytotalscore") }))
			{
				label.transform.parent = G("judge" + n).transform;
				label.SetActive(true);
				label.AddComponent<UILabel>();
			}

		// objects that the scripts find by name
		GameObject hitAudio = new GameObject("gethitaudiosource");
		hitAudio.AddComponent<AudioSource>();
		new GameObject("StaticObject").AddComponent<GamePlayExample>();

		// the eyes UI of a knock-down: line both eyes up on the eyeball
		GameObject eyesUI = G("GameplayEyes_UI");
		// The tag and the active flag are set before the object becomes a prefab, so every copy
		// can be found by tag and starts active, with eye1, eye2 and the eyeball inside it.
		eyesUI.tag = "eyesUI";
		eyesUI.SetActive(true);
		Make("eye1", eyesUI, true).AddComponent<JoystickCircle>();
		Make("eye2", eyesUI, true).AddComponent<JoystickCircle>();
		Make("eyeball", eyesUI, true).AddComponent<Collider2D>();
		Prefab(eyesUI);
		GameObject flame = Prefab(G("flameparticle"));
		flame.SetActive(true);
		moveThisAdvanced spread = flame.AddComponent<moveThisAdvanced>();
		// Random speeds of 1 on x and z spread the copies of the flame.
		spread.translationSpeedXRnd = spread.translationSpeedZRnd = 1;
		flame.AddComponent<destroyThisTimed>();
		GameObject miss = Popup("miss"), good = Popup("good"), perfect = Popup("perfect");

		// Wire runs after AddComponent, so the script's empty references become parts under its
		// own object.
		Wire(G("Carrierscriptref").AddComponent<CarrierScript>());
		Daily_Reward daily = G("dailyreward").AddComponent<Daily_Reward>();
		Wire(daily);
		// The claim button starts hidden; claimbuttonenable shows it.
		daily.claimbutton.SetActive(false);
		Wire(G("roundTimer").AddComponent<RoundTimer>());
		Wire(G("Player").AddComponent<PlayerScript>());
		Wire(G("Enemy").AddComponent<EnemyScript>());
		Wire(G("Enemy").AddComponent<EnemySelected>());
		G("MainMenuplayer").AddComponent<PlayerScriptMenu>();
		G("MainMenuEnemy").AddComponent<EnemyScriptMenu>();
		G("Tutorialplayer").AddComponent<PlayerScriptTutorial>();
		G("tutorialEnemy").AddComponent<EnemyScriptTutorial>();
		// Setting a component's name renames its object, so both camera objects end up named
		// Cameraheadshake. Find by that name returns the first one that is active.
		G("RefreeCamScript").AddComponent<RefreeCameraScript>().name = "Cameraheadshake";
		G("refreecameraheadshake").AddComponent<RefreeCameraGameplayScript>().name = "Cameraheadshake";
		Wire(G("opponentScript").AddComponent<EnemySelectionScript>());

		G("winningCamera").transform.position = new Vector3(0, 1, -5);
		G("winnerplayerreference").transform.position = new Vector3(-1, 0, 0);
		G("winnerenemyreference").transform.position = new Vector3(1, 0, 0);
		G("winningCamera").AddComponent<CameraMovement>().target = G("winnerplayerreference").transform;

		TutorialManager tutorial = G("Tutorial").AddComponent<TutorialManager>();
		// These are set before Wire, which then leaves them and fills only the rest.
		tutorial.BGM = gm.BGM.gameObject;
		tutorial.Hearbeatsound = G("hearbeataudiosource");
		tutorial.Hearbeatsound.AddComponent<AudioSource>();
		tutorial.playertut = G("Tutorialplayer");
		tutorial.enemytut = G("tutorialEnemy");
		tutorial.eyesUI = eyesUI;
		Wire(tutorial);
		// Audience is created by Wire just above, so the AudioSource can be added only after it.
		tutorial.Audience.AddComponent<AudioSource>();
		foreach (GameObject hidden in new[] { tutorial.refreecutscene1, tutorial.refreecutscene2, tutorial.TutorialComplete, tutorial.continueaftertrained })
			hidden.SetActive(false);

		// the gym: the workouts' buttons and their clocks
		GymenableScript gym = G("Gym_UI").AddComponent<GymenableScript>();
		WeightlightTimerGym weightClock = G("weightlifttimer").AddComponent<WeightlightTimerGym>();
		punchbagGym punchClock = G("punchbagtimer").AddComponent<punchbagGym>();
		SandbagGym sandClock = G("sanbagtimer").AddComponent<SandbagGym>();
		// The gym is pointed at the three clock objects before Wire, so Wire makes no new objects
		// for them.
		gym.Timerweightlift = weightClock.gameObject;
		gym.punchbagworkouttime = punchClock.gameObject;
		gym.sandbagworkouttime = sandClock.gameObject;
		Wire(gym);
		foreach (GameObject button in new[] { gym.weightlifting, gym.punchbag, gym.sandbag, gym.weightliftingsym, gym.punchbagsym, gym.sandbagsym })
		{
			button.AddComponent<BoxCollider>();
			button.AddComponent<UISprite>();
		}
		weightClock.TimeupUI = G("timeupweight");
		weightClock.sandbagUI = G("weightliftui");
		punchClock.TimeupUI = G("timeuppunch");
		punchClock.sandbagUI = G("punchbagui");
		sandClock.TimeupUI = G("timupsand");
		sandClock.sandbagUI = G("sandbagui");
		// The lift and punch scripts share the hit sound and the three popup prefabs, and each
		// sits on its clock's object.
		GymScript lift = weightClock.gameObject.AddComponent<GymScript>();
		GympunchScript punch = punchClock.gameObject.AddComponent<GympunchScript>();
		lift.gethitaudiosource = punch.gethitaudiosource = hitAudio.GetComponent<AudioSource>();
		lift.miss = punch.miss = miss;
		lift.Good = punch.Good = good;
		lift.perfect = punch.perfect = perfect;
		punch.punchbagmove = G("punchbag");
		foreach (Component clock in new Component[] { weightClock, punchClock, sandClock, lift, punch }) Wire(clock);
		// LeftPlace and RightPlace sit under the punchbag. Left and Right carry BoxColliders, so a
		// trigger command naming Right hands RightPlace a Collider.
		Make("LeftPlace", G("punchbag"), true).AddComponent<LeftPlace>();
		Make("RightPlace", G("punchbag"), true).AddComponent<RightPlace>();
		Make("Left", G("punchbagplayer"), true).AddComponent<BoxCollider>();
		Make("Right", G("punchbagplayer"), true).AddComponent<BoxCollider>();

		// the shop's items, named as their PlayerPrefs keys, item n at index n - 1 of the price arrays
		Type[] items = { typeof(hairstyleScript), typeof(mustacheScript), typeof(chestTatooScript), typeof(backTatooScript),
			typeof(glovesScript), typeof(groinprotectorScript), typeof(TrunkScript), typeof(HairColorScript) };
		string[] keys = { "hairstyle", "mustache", "chesttatoo", "backtatoo", "gloves", "groinprotector", "trunks", "HairColor" };
		for (int s = 0; s < items.Length; s++)
			for (int i = 0; i < (keys[s] == "HairColor" ? 6 : 8); i++)
			{
				Component item = Make(keys[s] + (i + 1), G("CSItems"), true).AddComponent(items[s]);
				// The item's first int field gets the zero-based index, so gloves3 gets 2, its
				// place in the price arrays.
				item.GetType().GetFields().First(f => f.FieldType == typeof(int)).SetValue(item, i);
				Wire(item);
			}

		// one object for each of the other scripts
		new GameObject("StartUp").AddComponent<StartUp>();
		new GameObject("MTSAdsManager").AddComponent<MTSAdsManager>();
		new GameObject("MTSMoreGames").AddComponent<MTSMoreGames>();
		MTSPopupAd popupAd = new GameObject("MTSPopupAd").AddComponent<MTSPopupAd>();
		Wire(popupAd);
		foreach (GameObject icon in new[] { popupAd.LeftIcon, popupAd.RightIcon, popupAd.MoreGames, popupAd.LeftICon1, popupAd.RightICon1, popupAd.MoreGames1 })
		{
			icon.AddComponent<MeshRenderer>();
			icon.AddComponent<BoxCollider>();
		}
		popupAd.LeftURL = "https://example.com/left";
		popupAd.RightURL = "https://example.com/right";
		popupAd.thirdURL = "https://example.com/more";
		popupAd.Left1URL = "https://example.com/left1";
		popupAd.Right1URL = "https://example.com/right1";
		popupAd.third1URL = "https://example.com/more1";
		new GameObject("TextureScrolling").AddComponent<MeshRenderer>().gameObject.AddComponent<TextureScrolling>();
		movecamera menuCamera = new GameObject("movecamera").AddComponent<movecamera>();
		Wire(menuCamera);
		// placeposition is created by Wire just above and is only then placed.
		menuCamera.placeposition.transform.position = new Vector3(0, 2, -5);

		GameObject joystick = new GameObject("VirtualJoystick");
		foreach (GameObject part in new[] { joystick, Make("VirtualJoystick.knob", joystick, true) })
		{
			part.AddComponent<Image>();
			part.AddComponent<RectTransform>();
		}
		RectTransform pad = joystick.GetComponent<RectTransform>();
		// The pad is 200 by 200, anchored at (50, 50).
		pad.anchoredPosition = new Vector2(50, 50);
		pad.sizeDelta = new Vector2(200, 200);
		joystick.AddComponent<VirtualJoystick>();

		TestingScript testing = new GameObject("TestingScript").AddComponent<TestingScript>();
		testing.eyeUi = eyesUI;
		Wire(testing);
		// The testing image starts hidden.
		testing.Image.SetActive(false);
		return gm;
	}
}
