/*
 * Drives a boxing-style game's screen flow and match lifecycle from one MonoBehaviour that
 * switches many scene objects on and off. Each public entry point is usually wired to a UI button
 * or called by another script. It hides the panels of the other modes, sets the shared static
 * gameplaytype, swaps the background music, and often shows the loading screen while a delayed
 * Invoke finishes the switch. A match runs as a timed chain: entrances, ready poses, PlayGame,
 * referee knockdown cutscenes with a ten-step spoken count, intermissions between rounds, and a
 * win or lose scene whose judges are revealed one per second. Progress, coins and first-launch
 * state live in PlayerPrefs, and Invoke finds methods by their string names, so renaming any
 * method silently breaks its timed caller.
 */
using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Expects one instance in the scene. Start publishes it through Instance, and StartGame publishes
/// it through the static gm, so both stay null until Start has run.
/// </summary>
public class GameManagerScript : MonoBehaviour{

	
	//This is just for the singleton
	private static GameManagerScript _instance;
	/// <summary>
	/// Read-only access to the instance stored by Start; any caller that runs before this object's
	/// Start gets null.
	/// </summary>
	public static GameManagerScript Instance{
		get { return _instance; }
		
	}
	
	//gameobjects
	public GameObject crossads;
	/// <summary>
	/// Panel that doublecashdisable hides three seconds after a double-cash video callback, whether
	/// or not coins were paid.
	/// </summary>
	public GameObject doublecash_UI;
	public GameObject RateUI;
	public GameObject discountonupgrades;
	/// <summary>
	/// Shown by Loadingon at the start of each two-second delayed transition and hidden by
	/// Loadingoff in the matching ...test method; showing it without scheduling that step leaves
	/// the screen covered.
	/// </summary>
	public GameObject LoadingScreen;
	public GameObject FlareTitle;
	public GameObject Titlemainmenu;
	public GameObject StoreUI;
	public GameObject Mirror;

	//championship
	public GameObject OpponentSelection_UI;
	public GameObject Opponentselection;

	//winning
	public GameObject LevelComplete;
	public GameObject winningCamera;
	public GameObject winnerscene;
	public GameObject winnerplayer;
	public GameObject winnerEnemy;
	public GameObject winnerplayerreference;
	public GameObject winnerenemyreference;
	//eyescloseupcutscenes
	public GameObject eyesclose;


	/// <summary>
	/// Entrance sets: PlayerEntrance shows playerentrance, and EnemyEntrance swaps it for
	/// enemyentrance; both reuse the Entrance walk animator.
	/// </summary>
	public GameObject playerentrance;
	public GameObject enemyentrance;

	public GameObject eyerange;
	/// <summary>
	/// Intermission objects used by roundfinish between rounds; regainFullEnergy or regainEnergy
	/// hides Roundgirl again.
	/// </summary>
	public GameObject Roundgirl;
	public GameObject Cameraround;
	public GameObject girlwalk;
	/// <summary>
	/// Knockdown indicators; the get-up, stay-down and enemy-win paths and StartGame all switch
	/// both off.
	/// </summary>
	public GameObject rightknockout,leftknockout;

	//refree
	public GameObject RefreeCutscene,RefreeCutScene2;
	
	public GameObject Match;
	public GameObject Player;
	public GameObject Enemy;
	public GameObject MainMenu;

	public GameObject characterSelectionmodel;
	public GameObject characterSelectionUI;
	public GameObject MainMenuplayer;
	public GameObject MainMenuEnemy;
	public GameObject PlayerReadytoFight;
	public GameObject readyfightplayer;
	public GameObject EnemyReadytoFight;
	public GameObject ReadyFight;
	public GameObject CSItems;
	public GameObject SelectionLights;
	public GameObject SpinnerUI;
	public GameObject dailyreward;
	public GameObject Carrer_UI;
	public GameObject carrerfight_UI;
	public GameObject champs_UI;


	//gym type
	public GameObject Gym_UI;
	public GameObject Gym;
	public GameObject championshipUI;
	/// <summary>
	/// Gym time-up overlays; TimeUpUIdisable turns all three off before any gym drill starts and
	/// when it ends.
	/// </summary>
	public GameObject timupsand,timeuppunch,timeupweight;

	/// <summary>
	/// Intro panels, one per gym drill, each shown for two seconds before the drill's ...test
	/// method swaps in its controls.
	/// </summary>
	public GameObject weightliftdisplay,sandbagdisplay,punchbagdisplay;
	
	public GameObject weightliftui;
	public GameObject sandbagui;
	public GameObject punchbagui;

	public GameObject weightlifttimer,sanbagtimer,punchbagtimer;

	//carrierscript reference
	public GameObject Carrierscriptref;


	public GameObject MainMenuUI;

	/// <summary>
	/// The heartbeat object is active only while a referee knockdown cutscene runs; the beep object
	/// is switched on two seconds after beepsoundon.
	/// </summary>
	public GameObject hearbeataudiosource,beepaudiosource;

	/// <summary>
	/// Result texts that the win scene and the lose scene set to opposite states.
	/// </summary>
	public GameObject PlayerwinText,EnemywinText;
	
	public GameObject Stadiumstage,gymstage;
	public GameObject gymmodels;
	public GameObject weightliftplayer;
	public GameObject sandbagplayer;
	public GameObject sandbag;
	public GameObject punchbag;
	public GameObject punchbagplayer;



	//check if match is over or not
	public static bool Matchover;


	//tutorial
	public GameObject Tutorial;
	public GameObject TutorialUI;
	public GameObject TutorialLights;
	/// <summary>
	/// Gameplay and Tutorial are set to opposite states in PlayGame and StartGame: a first launch
	/// gets the tutorial set and later launches get the normal match set.
	/// </summary>
	public GameObject Gameplay; 
	public GameObject GameplayLights;
	public GameObject GameplayUI;
	public GameObject GameplayEyes_UI;
	public GameObject Entrance;
	public GameObject Entrancewalkstart;
	public GameObject flameparticle;
	/// <summary>
	/// Holds the RoundTimer component. Its Timeup flag is set true whenever play pauses (knockdown
	/// cutscene, match end) and false when play resumes.
	/// </summary>
	public GameObject roundTimer;
	public GameObject refreecameraheadshake;
	//game manager is shared
	public static GameManagerScript gm;


	//int variables for character customize prices
	public int[] hairstyleprice;
	public int[] Beardprice;
	public int[] mustacheprice;
	public int[] chestTatooprice;
	public int[] shoulderTatooprice;
	public int[] backTatooprice;
	public int[] glovesprice;
	public int[] Beltprice;
	public int[] groinprotectorprice;
	public int[] shoesprice;
	public int[] Trunkprice;
	public int[] HairColorprice;
	public int[] skincolorprice;
	
	//sounds variables
	public AudioSource BGM;
	public AudioSource fightingAudiosource;

	public AudioClip MainMenuBGM;
	public AudioClip RoundSounds;
	public AudioClip fightsound;
	public AudioClip charactercustomBGM;
	public AudioClip bellsoundstart,bellsoundend;
	/// <summary>
	/// Spoken count clips. They are indexed by timercount (0 to 9 in the knockdown count) and by
	/// fightingRound in Roundnum, so the array needs at least ten clips and must cover every round
	/// index used.
	/// </summary>
	public AudioClip[] countDown;
	
	public string spinnerTriggerName;
	
	/// <summary>
	/// Zero-based round index. roundfinish runs an intermission while it is below 12, the score
	/// methods fill the labels for rounds 0 through this value, and both result scenes reset it to
	/// 0 after scoring.
	/// </summary>
	public int fightingRound;
	/// <summary>
	/// Per-round score labels for each judge. The score loops run to judge1player.Length and index
	/// all six arrays with the same i, so all six must share that length.
	/// </summary>
	public GameObject[] judge1player,judge2player,judge3player;
	public GameObject[] judge1enemy,judge2enemy,judge3enemy;
	
	public GameObject judge1playertotalscore,judge2playertotalscore,judge3playertotalscore;
	public GameObject judge1enemytotalscore,judge2enemytotalscore,judge3enemytotalscore;
	/// <summary>
	/// TutorialReset deactivates every object listed in Tutorialdelete whenever a transition leaves
	/// the tutorial.
	/// </summary>
	public GameObject[]eyes,Tutorialdelete;
	public GameObject Refree;
	public GameObject circlescript;
	public GameObject RefreeCamScript;
	public GameObject Clocksound;

	//info Level Complete
	public GameObject InAppLevelcomplete;

	/// <summary>
	/// Mode that decides the payout in PlayerwinScene and the screen continuegame returns to.
	/// Character customisation and opponent selection set Quickplay, the career screens set Carrier
	/// and the gym screen sets Gym.
	/// </summary>
	public enum Gameplaytype{
		Tutorial,
		Carrier,
		Quickplay,
		Gym,
		MainMenu
	}
	/// <summary>
	/// Static, so every script shares the current mode; StartGame sets Tutorial only on the first
	/// launch.
	/// </summary>
	public static	 Gameplaytype gameplaytype;


	//Tutorial realted scripts
	public GameObject Tutorialplayer;
	public GameObject tutorialEnemy;
	//enemyselection
	public GameObject judge1,judge2,judge3,result,continuebutton,doublePoint;
	
	
	//start game here
	void Start(){
		// Publishes the singleton before StartGame runs, so anything StartGame triggers can
		// already reach Instance.
		_instance = this;
		StartGame();

	}
	/// <summary>
	/// Raises the persisted championship counter by one only while it is below 40, so it tops out
	/// at 40: 39 becomes 40, and a further call leaves it at 40.
	/// </summary>
	public void LevelUp(){

		//incrementngTheChampionship
		if(PlayerPrefs.GetInt ("championship") < 40){
			PlayerPrefs.SetInt ("championship", PlayerPrefs.GetInt ("championship") + 1 );
		}
	}

	/// <summary>
	/// Lowers the counter by one only while it is at least 1, so it never drops below 0.
	/// </summary>
	public void LevelDown(){

		if(PlayerPrefs.GetInt ("championship") >= 1){
			PlayerPrefs.SetInt ("championship", PlayerPrefs.GetInt ("championship") - 1 );
		}
	}
	/// <summary>
	/// Runs every frame to turn the persisted championship counter into tier unlock flags. The
	/// Escape key quits only while the main menu UI is showing.
	/// </summary>
	void Update(){

		if (Input.GetKeyDown (KeyCode.Alpha2)) {
			
		}

		if (Input.GetKeyDown (KeyCode.Alpha1)) {
			
		}

		if (MainMenuUI.activeSelf && Input.GetKeyDown (KeyCode.Escape)) {
			// Quitting goes through the external SDK singleton rather than Application.Quit.
			CytarenSdk.Instance.OnQuitGame ();
			print ("CytarenSdk.Instance.OnQuitGame()");
		}

		// Tiers are ten wide: 0–9 flags the first championship, 10–19 the second, 20–29 the third
		// and 30–39 the fourth, while above 39 sets nothing. For example, 15 fails the >39, >29
		// and >19 tests and sets secondchampionship. Flags are only ever set to 1 here, so a tier
		// stays unlocked once reached.
		if(PlayerPrefs.GetInt ("championship") >39){
			
		}else if(PlayerPrefs.GetInt ("championship") >29){
			PlayerPrefs.SetInt("fourthchampionship",1);
		}else if(PlayerPrefs.GetInt ("championship") >19){
			PlayerPrefs.SetInt("thirdchampionship",1);
		}else if(PlayerPrefs.GetInt ("championship") >9){
			Debug.Log("yestrue");
			PlayerPrefs.SetInt("secondchampionship",1);
		}else if(PlayerPrefs.GetInt ("championship") >= 0){
			PlayerPrefs.SetInt("firstchampionship",1);
		}

	}
	
	//double the cash here
	void DoubleCash(){
		
		// Pays only when PlayerEntrance has armed doubledhamaka for the current fight. Clearing
		// the flag right after paying stops another video callback from paying twice for the same
		// fight.
		if (PlayerPrefs.GetInt ("doubledhamaka") == 1) {
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 300);
			PlayerPrefs.SetInt ("doubledhamaka", 0);
		}
		// The panel hides three seconds later even when nothing was paid.
		Invoke("doublecashdisable",3);
		
	}


	/// <summary>
	/// Success callback that WatchVideo passes to the SDK; it adds 100 coins to the persisted
	/// total.
	/// </summary>
	void WatchVideoSuc(){
		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 100);
	}

	//play a rewarded video
	public void WatchVideo()
	{
		print ("watch video");
		// Coins come from WatchVideoSuc when the SDK invokes this lambda, not from WatchVideo
		// itself.
		CytarenSdk.PlayVideo (() => WatchVideoSuc ());
	}
	
	//on off loading screen
	public void Loadingon(){
		LoadingScreen.SetActive(true);
	}

	public void Loadingoff(){
		LoadingScreen.SetActive(false);
	}



	/// <summary>
	/// First half of opening the spinner: clears every mode's panels, the tutorial and the result
	/// scene, restores the stadium, shows the loading screen, and leaves spinnerenabletest to
	/// finish two seconds later.
	/// </summary>
	public void SpinnerEnable(){
		
		LevelComplete.SetActive(false);
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		//activating ui
		Carrer_UI.SetActive(false);
		carrerfight_UI.SetActive(false);
		champs_UI.SetActive(false);

		Gym_UI.SetActive(false);


		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		Stadiumstage.SetActive(true);
		gymstage.SetActive(false);
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		
		// Cancels pending Invoke calls on the tutorial scripts before the tutorial objects are
		// hidden.
		TutorialReset();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		//turnthejudge stuff off
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		Loadingon();
		Invoke("spinnerenabletest",2f);
		
	}
	/// <summary>
	/// Second half of the spinner switch. It shows the main menu scene but keeps MainMenuUI hidden,
	/// restarts the menu music at full volume, and brings the daily reward panel back five seconds
	/// later.
	/// </summary>
	public void spinnerenabletest(){
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		Loadingoff();
		
		Startfighting();
		
		BGM.clip = MainMenuBGM;
		BGM.Play();
		BGM.volume = 1;
	
		//activated and deactivated
		MainMenu.SetActive(true);
		MainMenuUI.SetActive(false);
		// SoundSystem must sit on this same GameObject; every transition that closes the menus
		// calls it.
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);

		//dailyreward moving
		Invoke("dailyrewardenable",5);
		GameplayLights.SetActive(true);
		MainMenuplayer.SetActive(true);
		MainMenuEnemy.SetActive(true);
		
			}
	/// <summary>
	/// Button entry for the gym; all this method adds is the 0.8-second delay before Gymenabletest.
	/// </summary>
	public void Gymenable(){
		
		Invoke("Gymenabletest",0.8f);
	}
	/// <summary>
	/// Switches to the gym hub. It hides the career, championship, stadium and menu objects, marks
	/// the mode as Gym so that PlayerwinScene pays nothing, and finally shows the gym UI, mirror
	/// and gym stage.
	/// </summary>
	public void Gymenabletest(){
		
		LevelComplete.SetActive(false);
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		
		TimeUpUIdisable();
		Carrer_UI.SetActive(false);
		carrerfight_UI.SetActive(false);
		champs_UI.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		Stadiumstage.SetActive(false);
		
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		
		TutorialReset();
		gameplaytype = Gameplaytype.Gym;
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		//turnthejudge stuff off
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		
		Startfighting();
		
		BGM.clip = MainMenuBGM;
		BGM.Play();
		BGM.volume = 1;
		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		dailyreward.SetActive(false);
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		Stopfighting();

		GameplayLights.SetActive(true);
		Gym_UI.SetActive(true);
		Mirror.SetActive(true);
		Gym.SetActive(true);
		gymstage.SetActive(true);
	}
	//gym over
	public void Carrierenable(){

		// Delays the career switch by 0.8 seconds; continuegame comes here after a Carrier match.
		Invoke("Carrierenabletest",0.8f);
	}
	/// <summary>
	/// Opens the career hub. It points the customisation camera at Carrier upgrades, sets the mode
	/// to Carrier, clears the other modes and the result scene, shows the career and championship
	/// panels, and then resets the CarrierScript state.
	/// </summary>
	public void Carrierenabletest(){
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		carrerfight_UI.SetActive(false);
		LevelComplete.SetActive(false);
		crossads.SetActive(false);
		winnerscene.SetActive(false);
		CustomizationCameraMovement.ut = CustomizationCameraMovement.upgradeType.Carrier;

		//activating ui
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		Stadiumstage.SetActive(false);
		gymstage.SetActive(false);
		
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		
		TutorialReset();
		gameplaytype = Gameplaytype.Carrier;
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		//turnthejudge stuff off
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		
		Startfighting();
		
		BGM.clip = MainMenuBGM;
		BGM.Play();
		BGM.volume = 1;
		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		Stopfighting();
		
		Carrer_UI.SetActive(true);
		GameplayLights.SetActive(true);

		championshipUI.SetActive(true);
		champs_UI.SetActive(true);

		// The CarrierScript component must be on Carrierscriptref; this reset runs each time the
		// career hub opens, including after every career match.
		Carrierscriptref.GetComponent<CarrierScript>().resetcarrier();
	}
	
	/// <summary>
	/// Starts the career fight setup with no delay. It clears the other modes, keeps the mode at
	/// Carrier, lets EnemySelectionScript pick an enemy, and covers the two seconds before
	/// CarrierFightenabletest with the loading screen.
	/// </summary>
	public void CarrierFightenable(){
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		//activating ui
		champs_UI.SetActive(false);
		CustomizationCameraMovement.ut = CustomizationCameraMovement.upgradeType.Carrier;
		LevelComplete.SetActive(false);
		crossads.SetActive(false);
		winnerscene.SetActive(false);
		
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		Stadiumstage.SetActive(false);
		gymstage.SetActive(false);
		
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		
		TutorialReset();
		gameplaytype = Gameplaytype.Carrier;
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		//turnthejudge stuff off
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		
		Startfighting();
		
		BGM.clip = MainMenuBGM;
		BGM.Play();
		BGM.volume = 1;

		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
	
		//enemy selected from the array
		EnemySelectionScript.Enemyselect();
		// The Invoke and Loadingon happen in the same frame, so the loading screen covers the full
		// two seconds.
		Invoke("CarrierFightenabletest",2);
		Loadingon();
		
	}
	
	/// <summary>
	/// Finishes the career fight setup: it opens the opponent selection and the career fight panel
	/// and asks the EnemySelectionScript on opponentScript to choose an opponent.
	/// </summary>
	public void CarrierFightenabletest(){
		Loadingoff();
		GameplayLights.SetActive(true);
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		Opponentselection.SetActive(true);
		Stopfighting();
		
		Carrer_UI.SetActive(true);
		carrerfight_UI.SetActive(true);
		//choosing random enemy
		opponentScript.GetComponent<EnemySelectionScript>().EnemySelection();

	}
	/// <summary>
	/// Returns to the main menu. It hides every other mode's panels, resets the tutorial and the
	/// result scene, sets the mode to MainMenu, restarts the menu music and shows the sparring menu
	/// fighters. Close, Cancel, backbuttontest and the start-up path all end here.
	/// </summary>
	public void MainMenuEnable(){
		
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		// The daily reward panel is shown at once here, whereas spinnerenabletest brings it back
		// only after five seconds.
		dailyreward.SetActive(true);
		//activating ui
		characterSelectionmodel.SetActive(false);
		characterSelectionUI.SetActive(false);
		CSItems.SetActive(false);
		FlareTitle.SetActive(false);
		Carrer_UI.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
			gameplaytype = Gameplaytype.MainMenu;
		punchbagui.SetActive(false);
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		Stadiumstage.SetActive(true);
		gymstage.SetActive(false);
		
		TutorialReset();
		LevelComplete.SetActive(false);
		crossads.SetActive(false);
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		
		Startfighting();
		
		BGM.clip = MainMenuBGM;
		BGM.Play();
		BGM.volume = 1;
		//activating mainmenu
		MainMenu.SetActive(true);
		MainMenuUI.SetActive(true);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		GameplayLights.SetActive(true);
		MainMenuplayer.SetActive(true);
		MainMenuEnemy.SetActive(true);
	}
	/// <summary>
	/// Opens the store in two steps. This method clears the other modes and restarts the menu
	/// music; two seconds later StoreEnabletest hides the loading screen and shows the store over
	/// the menu scene.
	/// </summary>
	public void StoreEnable(){
		
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		//activating ui
		
		characterSelectionmodel.SetActive(false);
		characterSelectionUI.SetActive(false);
		CSItems.SetActive(false);
		Carrer_UI.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
			gameplaytype = Gameplaytype.MainMenu;
		punchbagui.SetActive(false);
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		Stadiumstage.SetActive(true);
		gymstage.SetActive(false);
		
		TutorialReset();
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		Tutorial.SetActive(false);
		
		Startfighting();
		
		BGM.clip = MainMenuBGM;
		BGM.Play();
		BGM.volume = 1;

		Invoke("StoreEnabletest",2);
		Loadingon();

	}

	public void StoreEnabletest(){
		Loadingoff();
		//activating mainmenu
		MainMenu.SetActive(true);
		// MainMenuUI stays hidden, so the store panel is the only menu UI showing.
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(true);
		GameplayLights.SetActive(true);
		MainMenuplayer.SetActive(true);
		MainMenuEnemy.SetActive(true);
	}
	/// <summary>
	/// Delays character customisation by 0.8 seconds; continuegame also routes here after Quickplay
	/// and after any mode other than Gym or Carrier.
	/// </summary>
	public void characterCustomisation(){
		Invoke("characterCustomisationtest",0.8f);
	}
	//character customization
	public void characterCustomisationtest(){
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		
		//activating ui
		Carrer_UI.SetActive(false);
		// Customisation counts as Quickplay, so a fight started from here pays the Quickplay
		// reward. The gameplay lights go off, the selection lights, character model and item panel
		// come on, and the customisation music replaces the menu music.
		Stadiumstage.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		gameplaytype = Gameplaytype.Quickplay;
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		
		roundTimer.SetActive(false);
		
		LevelComplete.SetActive(false);
		crossads.SetActive(false);
		winnerscene.SetActive(false);
		
		
		Stopfighting();
		
		BGM.clip = charactercustomBGM;
		BGM.Play();
		BGM.volume = 1;
		
		//not active on the UI
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		
		GameplayLights.SetActive(false);
		charactercustomizeduIEnable();

		//activate all the characterSelection UI
		characterSelectionmodel.SetActive(true);
		characterSelectionUI.SetActive(true);
		SelectionLights.SetActive(true);
		CSItems.SetActive(true);
		gymstage.SetActive(true);

	}
	//enemyselection
	public void OpponentSelection(){
		
		//camera set to menu
		RenderSettings.fogDensity = 0.05f;
		
		// First half of picking a Quickplay opponent. It hides the customisation and menu objects
		// but keeps the customisation music, shows the loading screen, and OpponentSelectiontest
		// reveals the opponent panels two seconds later.
		Carrer_UI.SetActive(false);

		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		gameplaytype = Gameplaytype.Quickplay;
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
	
		roundTimer.SetActive(false);
		
		LevelComplete.SetActive(false);
		crossads.SetActive(false);
		winnerscene.SetActive(false);
		
		
		Stopfighting();
		
		BGM.clip = charactercustomBGM;
		BGM.Play();
		BGM.volume = 1;
		
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		
		GameplayLights.SetActive(false);
		charactercustomizeduIDisable();

		
		
		characterSelectionmodel.SetActive(false);
		characterSelectionUI.SetActive(false);
		Invoke("OpponentSelectiontest",2);

		Loadingon();
	
	}
	/// <summary>
	/// Swaps the selection lights for the gameplay lights and hides the customisation items before
	/// showing the opponent selection.
	/// </summary>
	public void OpponentSelectiontest(){
		
		Loadingoff();
		GameplayLights.SetActive(true);
		SelectionLights.SetActive(false);
		CSItems.SetActive(false);
		OpponentSelection_UI.SetActive(true);
		Opponentselection.SetActive(true);
	}
	
	
	//refree cutscene
	public void eyesdisable(){
		
	}
	
	//refree cutscene start
	public void eyesenable(){
			
	}
	

	
	//first cutscene (displaying refree is how they are doing)
	public void refreecutscene(){
		
		// Starts a knockdown. It spawns a fresh eyes UI from the prefab (other methods remove the
		// object tagged eyesUI), shows the referee cutscene, restarts the ten-step count one
		// second later, resets the camera position and blur, and starts the heartbeat.
		Debug.Log("from here");
		Instantiate(GameplayEyes_UI);
		//enable eyesrange
		eyerange.SetActive(true);
		RefreeCutscene.SetActive(true);
		//count number changing
		resetCountDown();
		Invoke("CountDown",1);
		//headshake camera refree cutscene is in the refreecameraheadshake
		refreecameraheadshake.transform.position = new Vector3(0.23f,0.77f,-1.35f);
		//restore the blur of camera
		refreecameraheadshake.GetComponent<RefreeCameraGameplayScript>().resetblur();

		hearbeataudiosource.SetActive(true);
		
		
		// Stopping the clock keeps round time from running during the count; refreesecondcutscene
		// acts only while this flag is true.
		roundTimer.GetComponent<RoundTimer>().Timeup = true;
	}
	
	/// <summary>
	/// Hides both fighters and the match object together; roundfinish uses it to clear the ring for
	/// the intermission.
	/// </summary>
	public void playerdisable(){
		Player.SetActive(false);
		Enemy.SetActive(false);
		Match.SetActive(false);
		
	}
	//cutscene 2 (displaying the indicator part,in this cutscene explaining AP part)
	public void rematch(){
		// Ends the referee cutscene and brings both fighters back with full resets and the round
		// timer visible; the clock's Timeup flag is left as it is.
		RefreeCutscene.SetActive(false);
		hearbeataudiosource.SetActive(false);
		
		//destroy the eyes ui
		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			// FindGameObjectWithTag returns a single object, so each call removes at most one
			// object carrying the tag.
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI);
			
		}
		
		//show player
		Player.SetActive(true);
		Player.GetComponent<PlayerScript>().ResetPlayer();
		Enemy.SetActive(true);
		Enemy.GetComponent<EnemyScript>().ResetEnemy();
		Match.SetActive(true);
		//round timer
		
		roundTimer.SetActive(true);
	}
	
	/// <summary>
	/// Ends a round. Below round index 12 it runs an intermission: the round girl walks in and the
	/// end bell plays, the round announcement starts at 2 seconds, energy is restored at 10 and the
	/// enemy resumes at 12. At 12 or above the match goes straight to the enemy-win scene.
	/// </summary>
	public void roundfinish(){
		//close the eye testing
		eyesdisable();
		eyerange.SetActive(false);
		//all the disabling part and hidding it now
		RefreeCutscene.SetActive(false);
		
		hearbeataudiosource.SetActive(false);
		//player hide
		playerdisable();
		//the enemy thing !important
		Enemy.GetComponent<EnemyScript>().stopAttacking();
		//girl will walk inside the ring
		if(fightingRound<12){
			// Position and rotation are reset so that the walk animation starts from the same spot
			// at every intermission.
			Roundgirl.SetActive(true);
			girlwalk.transform.position = new Vector3(0.52f,-0.61f,-1.11f);
			girlwalk.transform.rotation = Quaternion.identity;
			//playanimation
			girlwalk.GetComponent<Animator>().Play("Take 001");

			Cameraround.GetComponent<Animator>().Play("cheergirlCamera");

			Invoke("RoundAudio",2);

			fightingAudiosource.clip = bellsoundend;
			fightingAudiosource.Play();


			//give back all the energy
			Invoke("regainFullEnergy",10);
			//reset the time
			roundTimer.GetComponent<RoundTimer>().Minutes = 0;
			// The next round starts from 0 minutes, 60 seconds and 0 milli, the same values
			// PlayGame uses.
			roundTimer.GetComponent<RoundTimer>().seconds = 60;
			roundTimer.GetComponent<RoundTimer>().Milli = 0;
			//start again
			Invoke("reattacking",12);

			
		}else{
			//intolosing scenestart
			EnemywinScene();
		}
		
		
	}

	//regain full energy needed for the girl cutscene
	public void regainFullEnergy(){
		//stop the playerscene
		Roundgirl.SetActive(false);
		// Closes the intermission. It hides the round girl, restarts the clock, removes both
		// referee cutscenes and the eyes UI, and brings the fighters back with full energy.
		roundTimer.GetComponent<RoundTimer>().Timeup = false;
		
		//all the disabling part and hidding it now
		RefreeCutscene.SetActive(false);
	//endded the refreecutscene2
		RefreeCutScene2.SetActive(false);
		
		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI);
			
		}
		
		Player.SetActive(true);
		Player.GetComponent<PlayerScript>().ResetPlayerEnergy();
		Enemy.SetActive(true);
		Enemy.GetComponent<EnemyScript>().ResetEnemyEnergy();
		Match.SetActive(true);
		Player.GetComponent<PlayerScript>().ResetPlayerEnergy();
	
	}
	//regainEnergy
	public void regainEnergy(){
		//stop the playerscene
		Roundgirl.SetActive(false);
		// Runs four seconds after refreesecondcutscene. It follows regainFullEnergy but restores
		// the player through ResethalfPlayerEnergy and the enemy through ResetHalfmoreEnemyEnergy.
		roundTimer.GetComponent<RoundTimer>().Timeup = false;
		
		//all the disabling part and hidding it now
		RefreeCutscene.SetActive(false);
		//endded the refreecutscene2

		RefreeCutScene2.SetActive(false);

		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI);
			
		}
		
		
		Player.SetActive(true);

		Player.GetComponent<PlayerScript>().ResethalfPlayerEnergy();
		Enemy.SetActive(true);
		Enemy.GetComponent<EnemyScript>().ResetHalfmoreEnemyEnergy();
		Match.SetActive(true);
		Player.GetComponent<PlayerScript>().ResethalfPlayerEnergy();

	}
	
	//regainEnergy
	public void EnemyGetupEnergy(){
		//countdown enemy knockdown
		Refree.GetComponent<Animator>().Play("counting");
		//all the disabling part and hidding it now

		RefreeCutscene.SetActive(false);
		//endded the refreecutscene2
		
		RefreeCutScene2.SetActive(false);
		// Path where the knocked-down enemy gets up. The referee plays his count, the knockdown
		// cutscenes, sounds and indicators close, the player gets ResethalfmorePlayerEnergy and
		// the enemy ResetHalfEnemyEnergy, and then the standup animation plays.
		hearbeataudiosource.SetActive(false);
		
		rightknockout.SetActive(false);
		beepaudiosource.SetActive(false);
		leftknockout.SetActive(false);
		
		
		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI );
			
		}
		
		
		Player.SetActive(true);
	
		Player.GetComponent<PlayerScript>().ResethalfmorePlayerEnergy();
		//enemy half energy
		Enemy.SetActive(true);
		Enemy.GetComponent<EnemyScript>().ResetHalfEnemyEnergy();
		Match.SetActive(true);
		

		Enemy.GetComponent<EnemyScript>().ResetHalfEnemyEnergy();
		//enable the enemy ANIMATION HERE now
		Enemy.GetComponent<Animator>().Play("standup");
		// Ten seconds later cancelcountdown idles the referee, clears any pending count and sets
		// enemyattacking back to false, reversing the true set just below.
		Invoke("cancelcountdown",10);
		//start the enemy attacking

		EnemyScript.enemyattacking = true;
	}
	
	
	/// <summary>
	/// Path where the enemy stays down. It does the same clean-up as EnemyGetupEnergy, but the
	/// enemy gets ResetNotEnemyEnergy and plays Downstandup, and PlayerwinScene follows 20 seconds
	/// later.
	/// </summary>
	public void EnemyNotGetupEnergy(){
		//countdown enemy knockdown
		Refree.GetComponent<Animator>().Play("counting");
		
		
		//all the disabling part and hidding it now
		
		RefreeCutscene.SetActive(false);
		//endded the refreecutscene2
		
		RefreeCutScene2.SetActive(false);
		hearbeataudiosource.SetActive(false);
		
		rightknockout.SetActive(false);
		beepaudiosource.SetActive(false);
		leftknockout.SetActive(false);
		
		
		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI );
			
		}
		
		
		Player.SetActive(true);
		
		Player.GetComponent<PlayerScript>().ResethalfmorePlayerEnergy();
		Player.GetComponent<PlayerScript>().ResethalfmorePlayerEnergy();
		//enemy half energy
		Enemy.SetActive(true);
		EnemyScript.enemyattacking = true;
		Match.SetActive(true);
		
		
		Enemy.GetComponent<EnemyScript>().ResetNotEnemyEnergy();
		//enable the enemy ANIMATION HERE now
		Enemy.GetComponent<Animator>().Play("Downstandup");
		//winning scene
		Invoke("PlayerwinScene",20);

	}
	
	/// <summary>
	/// Starts the pre-fight entrance. It arms the double-cash reward for this fight, hides the
	/// menu, gym and customisation objects, plays the entrance music at 0.8 volume, shows the
	/// stadium and removes any leftover eyes UI.
	/// </summary>
	public void PlayerEntrance(){
		
		Carrer_UI.SetActive(false);

		// Setting doubledhamaka to 1 lets the next DoubleCash callback pay once.
		PlayerPrefs.SetInt ("doubledhamaka",1);
		gymstage.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		enemyentrance.SetActive(false);
		Stopfighting();
		
		BGM.clip = charactercustomBGM;
		BGM.Play();
		BGM.volume = 0.8f;
		
		
		
		
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		charactercustomizeduIDisable();
		
		
		
		characterSelectionmodel.SetActive(false);
		characterSelectionUI.SetActive(false);
		SelectionLights.SetActive(false);
		CSItems.SetActive(false);
		
		TutorialLights.SetActive(false);
		GameplayLights.SetActive(false);
	
		playerentrance.SetActive(true);
		Stadiumstage.SetActive(true);
		
		
		
		//remove the eyes ui
		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI );
			
		}
		//entrance start
		Entrance.SetActive(true);
		OpponentSelection_UI.SetActive(false);
		Entrancewalkstart.GetComponent<Animator>().Play("playermovement");
		Instantiate(flameparticle);
		// The sequence from here runs four seconds per step: Playerready, EnemyEntrance,
		// Enemyready, PlayGame. The fight therefore starts 16 seconds after this call.
		Invoke("Playerready",4);
		}
	/// <summary>
	/// Second entrance step, run by Playerready. It swaps the entrance set to the enemy, hides the
	/// player's ready pose, turns on the tutorial lights and restarts the walk animation.
	/// </summary>
	public void EnemyEntrance(){
		playerentrance.SetActive(false);
		enemyentrance.SetActive(true);
		
		ReadyFight.SetActive(false);
		PlayerReadytoFight.SetActive(false);
		TutorialLights.SetActive(true);
		
		Entrance.SetActive(true);
		OpponentSelection_UI.SetActive(false);
		Entrancewalkstart.GetComponent<Animator>().Play("playermovement");
		Instantiate(flameparticle);
		Invoke("Enemyready",4);
		
	}
	
	
	
	/// <summary>
	/// Begins round play. Both attack flags start false, the round timer is reset to 0:60.000 and
	/// restarted, and both fighters are fully reset. The start bell plays, the round announcement
	/// follows at 2 seconds, and the music drops to 0.4.
	/// </summary>
	public void PlayGame(){
		EnemyScript.enemyattacking = false;
		PlayerScript.playerattacking = false;
		
		TutorialLights.SetActive(false);
		
		roundTimer.SetActive(true);
		roundTimer.GetComponent<RoundTimer>().Minutes = 0;
		roundTimer.GetComponent<RoundTimer>().seconds = 60;
		roundTimer.GetComponent<RoundTimer>().Milli = 0;
		timerrestart();
		
		ReadyFight.SetActive(false);
		
		Player.SetActive(true);
		Player.GetComponent<PlayerScript>().ResetPlayer();
		Enemy.SetActive(true);
		Enemy.GetComponent<EnemyScript>().ResetEnemy();
		
		//start the round timer here
		
		GameplayUI.SetActive(true);
		
		Entrance.SetActive(false);
		
		roundTimer.SetActive(true);
		
		//audiostart
		fightingAudiosource.clip = bellsoundstart;
		fightingAudiosource.Play();
		//round announcement
		Invoke("RoundAudio",2);
		BGM.volume = 0.4f;
		
		// A first-time player gets the tutorial here. StartGame already sets FirstTimeUser to 1 on
		// the first launch, so this branch runs only if the key is still 0 when the fight begins.
		if(PlayerPrefs.GetInt ("FirstTimeUser") == 0){
			gameplaytype = Gameplaytype.Tutorial;
			PlayerPrefs.SetInt ("FirstTimeUser",1);
			Tutorial.SetActive(true);
			TutorialUI.SetActive(true);
			Gameplay.SetActive(false);
			TutorialLights.SetActive(true);
			
			OpponentSelection_UI.SetActive(false);
			Opponentselection.SetActive(false);
		}else{
			//just the cameraangle
			GameplayLights.SetActive(true);
			TutorialUI.SetActive(false);
			Tutorial.SetActive(false);
			Gameplay.SetActive(true);

			// Both fighters walk forward to open the normal match.
			Player.GetComponent<Animator>().Play("walkfront");

			Enemy.GetComponent<Animator>().Play("walkfront");

			OpponentSelection_UI.SetActive(false);
			Opponentselection.SetActive(false);
		}
		
		
	}
	public void charactercustomizeduIEnable(){
		
		
		CSItems.SetActive(true);
		
	}
	
	public void charactercustomizeduIDisable(){
		
		
		CSItems.SetActive(false);
		
	}
	//character selection part
	public void Stopfighting(){
		// Stops the sparring of the menu fighters; PlayerScriptMenu must be on MainMenuplayer and
		// EnemyScriptMenu on MainMenuEnemy.
		MainMenuplayer.GetComponent<PlayerScriptMenu>().stopAttacking();
		MainMenuEnemy.GetComponent<EnemyScriptMenu>().stopAttacking();
	}
	
	
	//startfighting
	public void Startfighting(){
		// Restarts the menu fighters' sparring through the same two components.
		MainMenuplayer.GetComponent<PlayerScriptMenu>().startAttacking();
		MainMenuEnemy.GetComponent<EnemyScriptMenu>().startAttacking();
	}
	
	/// <summary>
	/// Shows the player's ready pose at a fixed spot, ends the entrance walk, and schedules the
	/// enemy entrance four seconds later.
	/// </summary>
	public void Playerready(){
		
		ReadyFight.SetActive(true);
		
		readyfightplayer.transform.position = new Vector3(-2.412279f,-0.7f,-2.676764f);
		PlayerReadytoFight.SetActive(true);
		
		Entrance.SetActive(false);
		
		Entrancewalkstart.GetComponent<Animator>().StopPlayback();
		EnemyReadytoFight.SetActive(false);
		Invoke("EnemyEntrance",4);
		//showing ready
	}
	
	/// <summary>
	/// Shows the enemy's ready pose over the tutorial lights and schedules PlayGame four seconds
	/// later.
	/// </summary>
	public void Enemyready(){
		
		ReadyFight.SetActive(true);
		
		PlayerReadytoFight.SetActive(false);
		TutorialLights.SetActive(true);
		
		Entrance.SetActive(false);
		
		Entrancewalkstart.GetComponent<Animator>().StopPlayback();
		EnemyReadytoFight.SetActive(true);
		
		Invoke("PlayGame",4);
	}
	
	//refree cutscene 2
	public void refreesecondcutscene(){
		// Acts only while the clock is stopped, as refreecutscene leaves it; otherwise the call
		// does nothing. It removes the eyes UI, swaps to the second referee cutscene, silences the
		// heartbeat and calls regainEnergy four seconds later.
		if(roundTimer.GetComponent<RoundTimer>().Timeup){
			//disable the ui
			if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
				GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
				Destroy(eyes_UI);
			}
			

			RefreeCutscene.SetActive(false);
			RefreeCutScene2.SetActive(true);
			
			hearbeataudiosource.SetActive(false);
			
			
			Invoke("regainEnergy",4);
		}
		
		
		
	}
	
	//refree stop the clock
	public void timerstop(){
		roundTimer.GetComponent<RoundTimer>().Timeup = true;
	}
	
	//refree restart the clock
	public void timerrestart(){
		roundTimer.GetComponent<RoundTimer>().Timeup = false;
	}
	
	//beep sound of audio
	
	public void beepsoundon(){
		// The beep object becomes active two seconds after this call; the knockdown and result
		// paths switch it off again.
		Invoke("beepaudio",2);
	}
	
	void beepaudio(){
		beepaudiosource.SetActive(true);
	}
	
	/// <summary>
	/// Scheduled 12 seconds into the intermission so that the enemy begins a new attack as play
	/// resumes.
	/// </summary>
	public void reattacking(){
		Enemy.GetComponent<EnemyScript>().SelectedShot();
	}
	
	//resetCountdown
	public void resetCountDown(){
		// Zero restarts the count at the first clip of countDown.
		timercount = 0;
	}
	/// <summary>
	/// Number of knockdown count steps already played; CountDown and countdown2 stop at 10.
	/// </summary>
	public int timercount;
	//counting part here
	public void CountDown(){
		
		// CountDown and countdown2 call each other two seconds apart, and each plays
		// countDown[timercount] before incrementing it. Starting from refreecutscene, clip 0 plays
		// at 1 second, clip 1 at 3 and so on up to clip 9 at 19. The call at 21 seconds finds 10
		// and ends the count.
		if(timercount <10){
			print("count"+timercount);
			countdownAudio();
			timercount ++;
			Invoke("countdown2",2);
		}else{
			//losing scene timup means we have to make the opponent win
			if(!PlayerScript.playerwin){
				// If the count runs out before the player wins, the enemy is marked winner and the
				// camera plays Death. The eyes close one second later, and EnemywinScene follows a
				// second after that.
				Debug.Log("Timeup");
				//make the opponent win for sure
				EnemyScript.enemywin = true;
				refreecameraheadshake.GetComponent<Animator>().Play("Death");
				Debug.Log("EnemyWins");
				Invoke("eyesclosescene",1);
			}
		}
		
		
		
	}
	
	/// <summary>
	/// Mirror of CountDown, so the two can alternate through Invoke; cancelcountdown has to cancel
	/// both names.
	/// </summary>
	public void countdown2(){
		
		
		
		if(timercount<10){
			
			countdownAudio();
			timercount++;
			Invoke("CountDown",2);
		}else{
			//losing scene
			if(!PlayerScript.playerwin){
				Debug.Log("Timeup");
				//make the opponent win for sure
				EnemyScript.enemywin = true;
				refreecameraheadshake.GetComponent<Animator>().Play("Death");
				Debug.Log("EnemyWins");
				Invoke("eyesclosescene",1);
			}
		}
		
	}
	
	/// <summary>
	/// Plays the clip for the current timercount on the object named gethitaudiosource, if one
	/// exists. Callers play before incrementing, so clip 0 is the first one heard.
	/// </summary>
	public void countdownAudio(){
		//audiocount
		if(GameObject.Find("gethitaudiosource") != null){
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().clip = countDown[timercount];
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().Play();
		}
		
	}
	
	/// <summary>
	/// Round announcement chain with one second per step: the round clip, then Roundnum plays
	/// countDown[fightingRound], then Fight plays the fight call. A step whose audio object is
	/// missing plays nothing, but the chain still continues.
	/// </summary>
	public void RoundAudio(){
		//audiocount
		if(GameObject.Find("gethitaudiosource") != null){
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().clip = RoundSounds;
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().Play();
		}
		
		Invoke("Roundnum",1);
		
		
	}
	
	/// <summary>
	/// Reuses the count clips as round numbers, so round index 0 plays the first clip.
	/// </summary>
	public void Roundnum(){
		//audiocount
		if(GameObject.Find("gethitaudiosource") != null){
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().clip = countDown[fightingRound];
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().Play();
		}
		Invoke("Fight",1);
	}
	
	public void Fight(){
		if(GameObject.Find("gethitaudiosource") != null){
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().clip = fightsound;
			GameObject.Find("gethitaudiosource").GetComponent<AudioSource>().Play();
		}
	}
	//eye closing scene
	
	public void eyesclosescene(){
		
		// Plays the eyes-closing animation and hands over to EnemywinScene one second later.
		eyesclose.SetActive(true);
		eyesclose.GetComponent<Animator>().Play("eyescloseanim");
		Invoke("EnemywinScene",1);
		
	}
	//enemywin scene
	public void EnemywinScene(){
		//turning off clock sound
		clocksoundoff();
		
		// Scoring has to happen before fightingRound is reset to 0, because both score methods
		// read it.
		enemywinscore();
		fightingRound = 0;
		
		GameplayUI.SetActive(false);

		//complete game again
		PlayerScript.playerwin = false;
		EnemyScript.enemywin = true;
		
		// Cancelling the count stops a pending CountDown or countdown2 from entering the lose path
		// again once the result is showing.
		cancelcountdown();
		
		roundTimer.GetComponent<RoundTimer>().Timeup = true;
		roundTimer.SetActive(false);
		
		// The level complete panel appears at once with the continue and double-point buttons
		// hidden. judgeresult1 to judgeresult3 then reveal one judge per second, and
		// LevelcompleteInApp shows the panel again at 5 seconds.
		LevelComplete.SetActive(true);
		crossads.SetActive(true);


		judge1.SetActive(false);
		judge2.SetActive(false);
		judge3.SetActive(false);
		result.SetActive(true);
		continuebutton.SetActive(false);
		doublePoint.SetActive(false);

		PlayerwinText.SetActive(false);
		EnemywinText.SetActive(true);
		//displaying the win
		RefreeCutscene.SetActive(false);
		
		RefreeCutScene2.SetActive(false);
		hearbeataudiosource.SetActive(false);
		
		rightknockout.SetActive(false);
		beepaudiosource.SetActive(false);
		leftknockout.SetActive(false);
		
		//destroy the eyes ui
		
		if(GameObject.FindGameObjectWithTag("eyesUI") != null ){
			GameObject eyes_UI = GameObject.FindGameObjectWithTag("eyesUI");
			Destroy(eyes_UI);
			
		}
		eyesclose.SetActive(false);
		Match.SetActive(false);
		
		//declare who the winner is and etc


		winnerscene.SetActive(true);
		// The win camera follows the enemy's reference point, while the player plays Defeat and
		// the enemy plays Victory.
		winningCamera.GetComponent<CameraMovement>().target = winnerenemyreference.transform;
		winnerplayer.GetComponent<Animator>().Play("Defeat");
		winnerEnemy.GetComponent<Animator>().Play("Victory");
		
		print("game fail,CytarenSdk.Instance.ShowInterstitial();");
		// The SDK's interstitial is requested on both the lose scene and the win scene.
		CytarenSdk.Instance.ShowInterstitial ();



		Invoke("judgeresult1",1);
		
		Invoke("LevelcompleteInApp",5);
		

	}

	/// <summary>
	/// Reveals the first judge and keeps the continue and double-point buttons hidden until the
	/// third.
	/// </summary>
	void judgeresult1(){
		judge1.SetActive(true);
		result.SetActive(true);
		continuebutton.SetActive(false);
		doublePoint.SetActive(false);
		Invoke("judgeresult2",1);
	}

	void judgeresult2(){
		judge2.SetActive(true);
		result.SetActive(true);
		continuebutton.SetActive(false);
		doublePoint.SetActive(false);

		Invoke("judgeresult3",1);
	}

	/// <summary>
	/// The last reveal enables continue, and it enables doublePoint only when
	/// PlayerScript.playerwin is true, so a lost match never offers it.
	/// </summary>
	void judgeresult3(){
		judge3.SetActive(true);
		result.SetActive(true);
		continuebutton.SetActive(true);

		if(PlayerScript.playerwin){
			doublePoint.SetActive(true);
		}
	}
	
	/// <summary>
	/// Ends a won match. It scores the match, pays according to the mode, and then shows the result
	/// scene as EnemywinScene does, with the roles reversed.
	/// </summary>
	public void PlayerwinScene(){

		//turning off clock sound
		clocksoundoff ();

		Playerwinscore();
		fightingRound = 0;
		// Quickplay pays 300 coins and Gym pays nothing. Carrier pays 300 and advances the
		// championship counter by one, which Update turns into tier flags: 9 becomes 10 and
		// unlocks the second championship. Tutorial and MainMenu modes pay nothing.
		if(gameplaytype == Gameplaytype.Quickplay){
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 300);
		}else if(gameplaytype == Gameplaytype.Gym){
			//gym ,no coins
		}else if(gameplaytype == Gameplaytype.Carrier){
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 300);
			PlayerPrefs.SetInt ("championship", PlayerPrefs.GetInt ("championship") + 1 );
		}
		
		GameplayUI.SetActive(false);
		
		LevelComplete.SetActive(true);
		crossads.SetActive(true);
		
		// playerwin is set here, seconds before judgeresult3 runs, and that is what lets
		// doublePoint appear.
		PlayerScript.playerwin = true;
		EnemyScript.enemywin = false;
		
		judge1.SetActive(false);
		judge2.SetActive(false);
		judge3.SetActive(false);
		result.SetActive(true);
		print("game win,CytarenSdk.Instance.ShowInterstitial();");
		CytarenSdk.Instance.ShowInterstitial ();
		Invoke("judgeresult1",1);
		
		Invoke("LevelcompleteInApp",5);


		PlayerwinText.SetActive(true);
		EnemywinText.SetActive(false);
		

		
		
		roundTimer.GetComponent<RoundTimer>().Timeup = true;
		roundTimer.SetActive(false);
		cancelcountdown();
		
		//displaying the win
		Match.SetActive(false);
		
		
		//declare who the winner is and etc
		
		
		winnerscene.SetActive(true);
		// This time the win camera follows the player's reference point.
		winningCamera.GetComponent<CameraMovement>().target = winnerplayerreference.transform;
		winnerplayer.GetComponent<Animator>().Play("Victory");
		winnerEnemy.GetComponent<Animator>().Play("Defeat");
		
		
	}
	
	//cancel count down on both of them(cancelling all the waiting stuff)
	public void cancelcountdown(){
		
		//does not start counting again
		EnemyScript.enemyattacking = false;
		//idle the refree
		Refree.GetComponent<Animator>().Play("idle");
		// Both names must be cancelled because each reschedules the other; with only one
		// cancelled, the pending other would restart the chain.
		CancelInvoke("countdown2");
		CancelInvoke("CountDown");
		//start the countdown again
		resetCountDown();
	}
	//close the panel and go to the mainmenu
	public void Close(){
		// Returns to the main menu and also replays the title flare, which MainMenuEnable alone
		// does not do.
		MainMenuEnable();
		MainMenuTitle();
	}
	
	/// <summary>
	/// Same as Close, but it first hides the upgrade discount panel.
	/// </summary>
	public void Cancel(){
		
		
		discountonupgrades.SetActive(false);
		MainMenuEnable();
		MainMenuTitle();
	}
	
	//dailytitle

	public void dailytitle(){

		// Runs two seconds after MainMenuTitle to hide the title flare again.
		FlareTitle.SetActive(false);

	}


	/// <summary>
	/// Asks Daily_Reward to enable its claim button and hides the menu scene behind it.
	/// </summary>
	public void dailyrewards(){
		//dailyclaim here
		dailyreward.GetComponent<Daily_Reward>().claimbuttonenable();
		MainMenu.SetActive(false);
	}
	/// <summary>
	/// Sets the start-up state: it resets the count and the Matchover flag, publishes gm, and hides
	/// every cutscene, timer and mode panel. On the first launch (FirstTimeUser 0) it opens the
	/// tutorial and sets the key to 1; otherwise it opens the main menu after 5 seconds and its
	/// title after 6.
	/// </summary>
	public void StartGame(){
		
		//starting the count down of the game
		timercount = 0;
		//game refresh match is false
		Matchover = false;
		gm = this;
		//make the levelcomplete and others stuff false in start
		LevelComplete.SetActive(false);
		crossads.SetActive(false);

		RefreeCutscene.SetActive(false);
		
		RefreeCutScene2.SetActive(false);
		hearbeataudiosource.SetActive(false);
		
		Roundgirl.SetActive(false);
		rightknockout.SetActive(false);
		beepaudiosource.SetActive(false);
		leftknockout.SetActive(false);
		roundTimer.SetActive(false);
		Carrer_UI.SetActive(false);
		carrerfight_UI.SetActive(false);
		champs_UI.SetActive(false);


		//gym
		Gym_UI.SetActive(false);
		Gym.SetActive(false);
		//championship UI here
		championshipUI.SetActive(false);
		if(PlayerPrefs.GetInt ("FirstTimeUser") == 0){
			gameplaytype = Gameplaytype.Tutorial;
			PlayerPrefs.SetInt ("FirstTimeUser",1);
			Tutorial.SetActive(true);
			TutorialUI.SetActive(true);
			Gameplay.SetActive(false);
			TutorialLights.SetActive(true);
			MainMenu.SetActive(false);
			MainMenuUI.SetActive(false);
			GetComponent<SoundSystem>().SoundClose();
			StoreUI.SetActive(false);
			
			OpponentSelection_UI.SetActive(false);
			Opponentselection.SetActive(false);
		}else{
			TutorialReset();
			TutorialUI.SetActive(false);
			Tutorial.SetActive(false);
			
			//championship UI here
			OpponentSelection_UI.SetActive(false);
			Opponentselection.SetActive(false);
			
			// With delays of 5 and 6 seconds, the title animation starts one second after the menu
			// it sits on.
			Invoke("MainMenuEnable",5);
			Invoke("MainMenuTitle",6);
		}
	}
	
	
	/// <summary>
	/// Shows the title flare and plays the title animation; dailytitle hides the flare two seconds
	/// later.
	/// </summary>
	public void MainMenuTitle(){
		Debug.Log("yes");

		FlareTitle.SetActive(true);

		Titlemainmenu.GetComponent<Animator>().Play("Title");
		Invoke("dailytitle", 2);
	}
	
	//spinner open close
	public void spinnerclose(){
		// Runs the whole SpinnerEnable sequence.
		SpinnerEnable();
	}
	//from carrier select to fight state
	public void FightGameplay(){
		// Starts a fight from the selection screen. It clears both win flags, lets
		// EnemySelectionScript pick the opponent, and saves every chosen appearance index into
		// PlayerPrefs under the Enemy... keys; any reader must use these key strings exactly as
		// spelled here.
		EnemyScript.enemywin = false;
		PlayerScript.playerwin = false;
		opponentScript.GetComponent<EnemySelectionScript>().EnemySelection();



		PlayerPrefs.SetInt("Enemybeardselected",EnemySelectionScript.enemybeardselected);
		PlayerPrefs.SetInt("Enemyhairselected",EnemySelectionScript.enemyhairstyleselected);
		PlayerPrefs.SetInt("Enemymoustacheselected",EnemySelectionScript.enemymustacheselected);
		PlayerPrefs.SetInt("Enemygolvesselected",EnemySelectionScript.gloveselected);
		PlayerPrefs.SetInt("Enemyskinselected",EnemySelectionScript.skincolorSelected);
		PlayerPrefs.SetInt("Enemyshoesselected",EnemySelectionScript.shoesselected);
		PlayerPrefs.SetInt("EnemyTrunkSelected",EnemySelectionScript.trunkselected);
		PlayerPrefs.SetInt("EnemybackTatooSelected",EnemySelectionScript.backtatooselected);
		PlayerPrefs.SetInt("EnemyshoulderTatooSelected",EnemySelectionScript.shouldertatooselected);
		PlayerPrefs.SetInt("EnemychestTatooSelected",EnemySelectionScript.chesttatooselected);
		PlayerPrefs.SetInt("Enemyhaircolor",EnemySelectionScript.haircolorselected);
		
		// After two seconds of loading, FightGamePlaytest runs PlayerEntrance; the hiding below
		// happens in this same frame.
		Invoke("FightGamePlaytest",2);
		Loadingon();




		Carrer_UI.SetActive(false);
		gymstage.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		enemyentrance.SetActive(false);
		Stopfighting();
		
		BGM.clip = charactercustomBGM;
		BGM.Play();
		BGM.volume = 0.8f;
		
		
		
		
		MainMenuplayer.SetActive(false);
		MainMenuEnemy.SetActive(false);
		MainMenu.SetActive(false);
		MainMenuUI.SetActive(false);
		GetComponent<SoundSystem>().SoundClose();
		StoreUI.SetActive(false);
		charactercustomizeduIDisable();
		
		
		
		characterSelectionmodel.SetActive(false);
		characterSelectionUI.SetActive(false);
		SelectionLights.SetActive(false);
		CSItems.SetActive(false);
		
		TutorialLights.SetActive(false);
		GameplayLights.SetActive(false);

	}
	public void FightGamePlaytest(){
		
		Loadingoff();
		PlayerEntrance();
	}
	//reset tutorial
	
	public void TutorialReset(){
		
		//playerscript tutorial
		Tutorialplayer.GetComponent<PlayerScriptTutorial>().CancelInvoke();
		// Stops every pending Invoke on the tutorial player, referee camera, tutorial enemy and
		// TutorialManager, and rewinds the tutorial step to 0 so that a later tutorial starts at
		// its first step.
		PlayerScriptTutorial.tutno = 0;
		
		//refree cutscene (cancelinvoke)
		RefreeCamScript.GetComponent<RefreeCameraScript>().CancelInvoke();
		
		//tutorialenemy
		tutorialEnemy.GetComponent<EnemyScriptTutorial>().CancelInvoke();
		
		Tutorial.GetComponent<TutorialManager>().CancelInvoke();
		
		//deactivate the tutorial objects
		foreach (GameObject tut in Tutorialdelete){
			// Every entry must be assigned, because each one is deactivated here with no null
			// check.
			tut.SetActive(false);
		}
		
	}
	
	
/// <summary>
/// End-of-drill reset; sandbagdone and punchbagdone repeat these steps, returning to the gym hub
/// with every drill model and control hidden.
/// </summary>
public void GymWeightliftingdone(){
		TimeUpUIdisable();
		gymmodels.SetActive(false);
		weightliftplayer.SetActive(false);
		sandbagplayer.SetActive(false);
		sandbag.SetActive(false);
		punchbag.SetActive(false);
		punchbagplayer.SetActive(false);
		
		Gym.SetActive(true);
		Gym_UI.SetActive(true);
		Mirror.SetActive(true);
		
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
	}
	
	
	
	public void sandbagdone(){
		TimeUpUIdisable();
		gymmodels.SetActive(false);
		weightliftplayer.SetActive(false);
		sandbagplayer.SetActive(false);
		sandbag.SetActive(false);
		punchbag.SetActive(false);
		punchbagplayer.SetActive(false);
		
		Gym.SetActive(true);
		Gym_UI.SetActive(true);
		Mirror.SetActive(true);
		
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
	}
	
	public void punchbagdone(){
		TimeUpUIdisable();
		gymmodels.SetActive(false);
		weightliftplayer.SetActive(false);
		sandbagplayer.SetActive(false);
		sandbag.SetActive(false);
		punchbag.SetActive(false);
		punchbagplayer.SetActive(false);
		
		Gym.SetActive(true);
		Gym_UI.SetActive(true);
		Mirror.SetActive(true);
		
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		

		TimeUpUIdisable();
	
	}
	
	/// <summary>
	/// Starts the weightlifting drill. It shows the drill's model, hides the other drills and the
	/// gym hub, and shows the intro display, which GymWeighliftingtest swaps for the controls two
	/// seconds later.
	/// </summary>
	public void GymWeighlifting(){
		gymmodels.SetActive(true);
		weightliftplayer.SetActive(true);
		sandbagplayer.SetActive(false);
		sandbag.SetActive(false);
		punchbag.SetActive(false);
		punchbagplayer.SetActive(false);
		sandbagui.SetActive(false);
		punchbagui.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		TimeUpUIdisable();
		
		Invoke("GymWeighliftingtest",2);
		
		weightliftdisplay.SetActive(true);
		
	}
	
	public void GymWeighliftingtest(){
		weightliftdisplay.SetActive(false);
		weightliftui.SetActive(true);
	}
	
	//SandBag HIT
	public void sandbaghit(){
		// The sandbag drill follows the same two-second display-then-controls pattern.
		gymmodels.SetActive(true);
		weightliftplayer.SetActive(false);
		sandbagplayer.SetActive(true);
		sandbag.SetActive(true);
		punchbag.SetActive(false);
		punchbagplayer.SetActive(false);
		weightliftui.SetActive(false);
		punchbagui.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		TimeUpUIdisable();
		
		Invoke("sandbaghittest",2);
		
		sandbagdisplay.SetActive(true);
		
	}
	public void sandbaghittest(){
		sandbagdisplay.SetActive(false);	
		sandbagui.SetActive(true);

	}
	//type 1
	public void TimeUpUIdisable(){
		timupsand.SetActive(false);
		timeuppunch.SetActive(false);
		timeupweight.SetActive(false);
	}
	
	//punchbaghit
	public void punchbaghit(){
		// For the punch bag, punchbaghittest activates the bag and its player model only after the
		// two-second display, while the other drills show their models at once.
		print("ok");
		gymmodels.SetActive(true);
		weightliftplayer.SetActive(false);
		sandbagplayer.SetActive(false);
		sandbag.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		TimeUpUIdisable();
		
		Invoke("punchbaghittest",2);
		
		punchbagdisplay.SetActive(true);
		
	}
	public void punchbaghittest(){
		punchbagdisplay.SetActive(false);
		punchbagui.SetActive(true);
		punchbag.SetActive(true);
		punchbagplayer.SetActive(true);
		
	}
	
	//back button
	public void backbutton(){
		
		// Clears every mode, the result scene and the spinner UI, shows loading for two seconds,
		// and then backbuttontest returns to the main menu.
		characterSelectionmodel.SetActive(false);
		characterSelectionUI.SetActive(false);
		CSItems.SetActive(false);
		FlareTitle.SetActive(false);
		Carrer_UI.SetActive(false);
		Gym_UI.SetActive(false);
		Mirror.SetActive(false);
		Gym.SetActive(false);
		championshipUI.SetActive(false);
		weightliftui.SetActive(false);
		sandbagui.SetActive(false);
		gameplaytype = Gameplaytype.MainMenu;
		punchbagui.SetActive(false);
		//championship UI here
		OpponentSelection_UI.SetActive(false);
		Opponentselection.SetActive(false);
		Stadiumstage.SetActive(true);
		gymstage.SetActive(false);
		TutorialReset();
		LevelComplete.SetActive(false);
		crossads.SetActive(false);
		winnerscene.SetActive(false);
		roundTimer.SetActive(false);
		eyesdisable();
		TutorialUI.SetActive(false);
		SpinnerUI.SetActive(false);
		Tutorial.SetActive(false);
		
		Loadingon();
		Invoke("backbuttontest",2);
		
	}
	/// <summary>
	/// Shows the level complete panel again; both result scenes schedule this five seconds after
	/// the result appears.
	/// </summary>
	public void LevelcompleteInApp(){
		LevelComplete.SetActive(true);
		crossads.SetActive(true);
	}
	

	
	public void LevelcompleteInAppRemove(){
		LevelComplete.SetActive(true);
		crossads.SetActive(true);
	}
	
	/// <summary>
	/// Every mode branch leads to MainMenuEnable.
	/// </summary>
	public void backbuttontest(){
		
		Loadingoff();
		if(gameplaytype == Gameplaytype.Quickplay){
			
			MainMenuEnable();
		}else if(gameplaytype == Gameplaytype.Gym){
			MainMenuEnable();
		}else if(gameplaytype == Gameplaytype.Carrier){
			MainMenuEnable();
		}else{
			MainMenuEnable();
		}
		
	}
	
	//if pressed the contnue button
	public void continuegame(){
		
		// Continuing after a result returns to the screen that started the match: Gym goes to the
		// gym hub, Carrier to the career hub, and Quickplay or any other mode to character
		// customisation.
		if(gameplaytype == Gameplaytype.Quickplay){
			characterCustomisation();
			
			
		}else if(gameplaytype == Gameplaytype.Gym){
			Gymenable();
		}else if(gameplaytype == Gameplaytype.Carrier){
			Carrierenable();
			
		}else{
			characterCustomisation();
			
		}
	}
	
	//more games
	
	public void moreGames(){
		// Opens the URL held in ApplicationData.MoreGamesLink.
		Application.OpenURL(ApplicationData.MoreGamesLink);
	}
	
	//test1
	public void test1(){
		// Sets championship to 9, the top of the first tier; a Carrier win then moves it to 10 and
		// Update unlocks the second championship.
		PlayerPrefs.SetInt ("championship", 9 );
	}
	
	/// <summary>
	/// Sets 19, the top of the second tier.
	/// </summary>
	public void test2(){
		PlayerPrefs.SetInt ("championship",19 );
	}
	
	/// <summary>
	/// Sets 29, the top of the third tier.
	/// </summary>
	public void test3(){
		PlayerPrefs.SetInt ("championship",29 );
	}
	//test4
	public void test4(){
		// Sets 39, the top of the fourth tier; LevelUp can still raise it to 40, where Update sets
		// no flag.
		PlayerPrefs.SetInt ("championship",39);
	}
	//enemy win score
	public void enemywinscore(){
		
		// Lost-match card: each judge gives the enemy 10 and the player 9 for every round up to
		// fightingRound, and 0 for later rounds. With fightingRound 2, the totals read 27 for the
		// player and 30 for the enemy, and round labels 0 to 2 are filled.
		judge1playertotalscore.GetComponent<UILabel>().text = ""+9*(fightingRound+1);
		judge2playertotalscore.GetComponent<UILabel>().text = ""+9*(fightingRound+1);
		judge3playertotalscore.GetComponent<UILabel>().text = "" +9*(fightingRound+1);
		judge1enemytotalscore.GetComponent<UILabel>().text = ""+10*(fightingRound+1);
		judge2enemytotalscore.GetComponent<UILabel>().text = ""+10*(fightingRound+1);
		judge3enemytotalscore.GetComponent<UILabel>().text = ""+10*(fightingRound+1);
		for(int i=0;i<judge1player.Length;i++){
			if(i<= fightingRound){
				judge1player[i].GetComponent<UILabel>().text = ""+9;
				judge1enemy[i].GetComponent<UILabel>().text = ""+10;
			}else{
				judge1player[i].GetComponent<UILabel>().text = ""+0;
				judge1enemy[i].GetComponent<UILabel>().text = ""+0;
			}
			if(i<= fightingRound){
				judge2player[i].GetComponent<UILabel>().text = ""+9;
				judge2enemy[i].GetComponent<UILabel>().text = ""+10;
			}else{
				judge2player[i].GetComponent<UILabel>().text = ""+0;
				judge2enemy[i].GetComponent<UILabel>().text = ""+0;
			}
			if(i <= fightingRound){
				judge3player[i].GetComponent<UILabel>().text = ""+9;
				judge3enemy[i].GetComponent<UILabel>().text = ""+10;
			}else{
				judge3player[i].GetComponent<UILabel>().text = ""+0;
				judge3enemy[i].GetComponent<UILabel>().text = ""+0;
			}
		}
	}
	//player win score
	
	public void Playerwinscore(){
		// Won-match card with the numbers reversed: 10 to the player and 9 to the enemy per round
		// played, so fightingRound 0 shows 10 to 9.
		judge1playertotalscore.GetComponent<UILabel>().text = ""+10*(fightingRound+1);
		judge2playertotalscore.GetComponent<UILabel>().text = ""+10*(fightingRound+1);
		judge3playertotalscore.GetComponent<UILabel>().text = "" +10*(fightingRound+1);
		judge1enemytotalscore.GetComponent<UILabel>().text = ""+9*(fightingRound+1);
		judge2enemytotalscore.GetComponent<UILabel>().text = ""+9*(fightingRound+1);
		judge3enemytotalscore.GetComponent<UILabel>().text = ""+9*(fightingRound+1);
		for(int i=0;i<judge1player.Length;i++){
			if(i<= fightingRound){
				judge1player[i].GetComponent<UILabel>().text = ""+10;
				judge1enemy[i].GetComponent<UILabel>().text = ""+9;
			}else{
				judge1player[i].GetComponent<UILabel>().text = ""+0;
				judge1enemy[i].GetComponent<UILabel>().text = ""+0;
			}
			if(i<= fightingRound){
				judge2player[i].GetComponent<UILabel>().text = ""+10;
				judge2enemy[i].GetComponent<UILabel>().text = ""+9;
			}else{
				judge2player[i].GetComponent<UILabel>().text = ""+0;
				judge2enemy[i].GetComponent<UILabel>().text = ""+0;
			}
			if(i <= fightingRound){
				judge3player[i].GetComponent<UILabel>().text = ""+10;
				judge3enemy[i].GetComponent<UILabel>().text = ""+9;
			}else{
				judge3player[i].GetComponent<UILabel>().text = ""+0;
				judge3enemy[i].GetComponent<UILabel>().text = ""+0;
			}
		}
	}
	//enabling daily reward
	
	
	public void dailyrewardenable(){
		dailyreward.SetActive(true);
	}
	
	/// <summary>
	/// Holds the EnemySelectionScript used by CarrierFightenabletest, FightGameplay and
	/// careerfight.
	/// </summary>
	public GameObject opponentScript;
	
	/// <summary>
	/// Starts a career fight. It shows loading, picks and saves the opponent as FightGameplay does,
	/// and runs PlayerEntrance through careerfightest two seconds later; hiding the other scenes is
	/// left to PlayerEntrance.
	/// </summary>
	public void careerfight(){
		Loadingon();




		opponentScript.GetComponent<EnemySelectionScript>().EnemySelection();

		PlayerPrefs.SetInt("Enemybeardselected",EnemySelectionScript.enemybeardselected);
		PlayerPrefs.SetInt("Enemyhairselected",EnemySelectionScript.enemyhairstyleselected);
		PlayerPrefs.SetInt("Enemymoustacheselected",EnemySelectionScript.enemymustacheselected);
		PlayerPrefs.SetInt("Enemygolvesselected",EnemySelectionScript.gloveselected);
		PlayerPrefs.SetInt("Enemyskinselected",EnemySelectionScript.skincolorSelected);
		PlayerPrefs.SetInt("Enemyshoesselected",EnemySelectionScript.shoesselected);
		PlayerPrefs.SetInt("EnemyTrunkSelected",EnemySelectionScript.trunkselected);
		PlayerPrefs.SetInt("EnemybackTatooSelected",EnemySelectionScript.backtatooselected);
		PlayerPrefs.SetInt("EnemyshoulderTatooSelected",EnemySelectionScript.shouldertatooselected);
		PlayerPrefs.SetInt("EnemychestTatooSelected",EnemySelectionScript.chesttatooselected);
		PlayerPrefs.SetInt("Enemyhaircolor",EnemySelectionScript.haircolorselected);
		
		Invoke("careerfightest",2);
	}
	
	
	public void careerfightest(){
		
		Loadingoff();
		PlayerEntrance();
	}
	//clock sound on
	public void clocksoundon(){
		Clocksound.SetActive(true);
	}
	//stop clocksound
	
	public void clocksoundoff(){
		// Both result scenes call this before anything else.
		Clocksound.SetActive(false);
	}


	//rate the game
	public void RateButtonEnable(){
		// Closes the rating prompt, then opens the URL held in ApplicationData.RateLink.
		RateUI.SetActive(false);
		Application.OpenURL(ApplicationData.RateLink);
	}
	public void Rate(){
		RateUI.SetActive(true);
	}
	public void thankyou(){
		RateUI.SetActive(false);
	}
	//double cash here
	public void doublecash(){
		// DoubleCash runs as the video callback and pays only if this fight's reward is still
		// armed.
		print ("GOLD X2");
		CytarenSdk.PlayVideo (() => DoubleCash ());
	}
	public void doublecashdisable(){
		
		doublecash_UI.SetActive(false);
	}

}
