/*
 * Runs the main menu of a car game: the garage where cars are browsed, bought and painted, the
 * settings panel, a daily prize wheel, rewards for videos and store purchases, a timed multiplayer
 * lobby, and the start of race scenes. Awake rebuilds the state from PlayerPrefs (money, digit
 * strings for unlocked cars and colours, audio and quality settings, time of the last spin), then
 * starts the once-per-second countdown and the purchasing and Play Games setup. Start finds the
 * AdmobAds component that most ad-related handlers call, so those handlers need Start to have run.
 * Button handlers swap panels by playing paired "...duzu" and "...tersi" animator states, and
 * track the open view in hangimenu and sonmenu. Rewards and unlocks are written straight to
 * PlayerPrefs; store purchases then reload scene 1 so Awake reads them again, and races start by
 * writing selection keys and loading scene 8.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SceneManagement;
/// <summary>
/// Implements IStoreListener so that UnityPurchasing, started at the end of Awake, reports back
/// through OnInitialized, OnInitializeFailed, ProcessPurchase and OnPurchaseFailed on this same
/// instance.
/// </summary>
public class UIManagerMenu : MonoBehaviour, IStoreListener {

	/// <summary>
	/// Counts prize-wheel spins and is saved under "kacwheelfortune". The tenth spin unlocks car 18
	/// (index 17), and the garage shows the count as "n/10".
	/// </summary>
	public int kacwheelfortune=0;

	public Text sonarabawheeltext;
	public GameObject sonarabawheelfortune;


	/// <summary>
	/// Stays null until OnInitialized assigns it, so every InitiatePurchase call below depends on
	/// store initialisation having finished.
	/// </summary>
	private IStoreController controller;
	private IExtensionProvider extensions; 

	public Text gorevkonum;
	public Text gorevyol;
	public Text gorevsure;

	/// <summary>
	/// Records which of the two video buttons garagebutton chose (false for menuvideobutton, true
	/// for menuvideobuttongercek). backbutton and arabadegistir read it to bring back the same
	/// button.
	/// </summary>
	private bool hangivideobuttonacildi = false;
	public GameObject menuvideobuttongercek;
	/// <summary>
	/// Becomes true only when the "butunarabalaracildimi" key exists. When true, the garage shows
	/// the real video button only if a rewarded video is ready.
	/// </summary>
	private bool butunarabalaracikmi=false;
	/// <summary>
	/// Holds the menu-open count as it was before this load; Awake stores count+1 straight away.
	/// The rate prompt appears when the held value is 3, 8 or 15.
	/// </summary>
	private int menukacincigiris=0;
	public GameObject ratepleaseobject;
	public Text gpskacincisehir;
	public Text kilitgpssayi;
	private bool googleplaybaglimi=false;
	public GameObject iconplaygamesobject;
	public Text nameplaygames;

	public GameObject arabaikivideobutton;
	public GameObject haritaarkaplan;
	public GameObject hediyevideobutton;
	public GameObject inappvideobutton;
	/// <summary>
	/// False while the start screen shows and true after the first garage press, so a second press
	/// of the same button goes on to the map list instead.
	/// </summary>
	private bool hangiileri=false;

	private AdmobAds admobscript;

	private GameObject AdMobadobject;
	public GameObject hediyebuttonobject;

	public GameObject menuvideobutton;

	/// <summary>
	/// Chooses what videoizlendiadmobad rewards: true unlocks the selected car (set by
	/// arabavideosuizle), false pays coins (set by videoizle and videoizle3000).
	/// </summary>
	private bool arabavideosumuizlendi;
	private bool menuvideohazirmi=false;
	private bool internetvarmi=false;

	/// <summary>
	/// 1-based number of the car on display; arrays are indexed with hangiaraba-1. It is static, so
	/// it keeps its value across scene reloads in the same process.
	/// </summary>
	public static int hangiaraba=1;
	private bool shareiconacikmi=false;
	/// <summary>
	/// True when the map list was opened from the start screen and false when it was opened from
	/// the garage; backbutton uses it to pick which set of panels to bring back.
	/// </summary>
	private bool hanginext=true;
	public GameObject loadingbar;
	public GameObject supercarlogo;
	public GameObject solbuton;
	public GameObject sagbuton;
	private bool videoizlendimi=false;
	private bool inappbikere=false;
	public GameObject videoimagebuy;
	public GameObject goldimagebuy;

	public Text videoimagetext;

	public Text textvideoust;
	/// <summary>
	/// Total rewarded videos watched, saved under "kacvideo". Reaching 100 unlocks car 14 (index
	/// 13).
	/// </summary>
	private int  kacvideoizlendi=0;
	/// <summary>
	/// Set by multiplayerbaslat; while true, Update counts digeroyuncuzaman down from 20 seconds
	/// and starts the race when it goes below zero.
	/// </summary>
	private bool digeroyuncugeldimi=false;

	private bool waitingimageacikmi=false;
	public GameObject backbuttonmultiplayer;
	public GameObject inappbuttonmultiplayer;
	public GameObject waitingimage;
	public bool multiplayerprogressbikere=false;
	public Text waitingtext;

	public GameObject inappobject;
	private float digeroyuncuzaman=20f;
	public GameObject countdownmultiplayer;

	public GameObject nexttext;

	/// <summary>
	/// The garage view now open: 0 for the car view, 1 for the map list (bolumegirisdeneme), 2 for
	/// the share view (sharebutton). backbutton branches on it.
	/// </summary>
	private int hangimenu;
	public GameObject boyabutton;
	public GameObject accimage;
	public GameObject touchimage;

	/// <summary>
	/// dilflags and dilcodes are parallel arrays indexed by kacincidil; they must be the same
	/// length, because the language handlers wrap using dilflags.Length.
	/// </summary>
	public Sprite[] dilflags;
	public string[] dilcodes;

	public GameObject dilbutton;
	private int dilkacta;

	public Sprite playsprite;
	public Sprite gpssprite;

	public GameObject youtubebutton;
	public GameObject facebookbutton;

	public GameObject wheelfortuneici;
	public GameObject wheelfortune;

	public GameObject kucukwheelfortune;
	public GameObject multiplayerdireksiyon;

	/// <summary>
	/// True while the prize wheel spins. Update then slows it and pays the prize for the sector
	/// where it stops.
	/// </summary>
	private bool wheelfortunehazirmi=false;
	private int kacinciwheelfortune;

	/// <summary>
	/// Degrees the wheel turns per frame. From its starting 3 it drops by 0.2 per second of frame
	/// time, so it reaches zero after about 15 seconds.
	/// </summary>
	private float wheelfortunehiz=3f;

	public Text[] localizetextler;

	public Animator nextbutton2;
	public Animator multiplayeranim;
	public Animator inappplusanim;
	public Animator moneyanimation;
	public Animator anim;
	public Animator anim2;
	public Animator solbutonsaga;
	public Animator sagbutonsola;
	public Animator panel2setting;
	public Animator panel1trasparan;
	public Animator coloranim;
	public Animator nextanim;
	public Animator backbutonanim;
	public Animator renkanim;
	public Animator manevraanim;
	public Animator reflectiveanim;
	public Animator kornaanim;
	public Animator gunlukgirisanim;
	public Animator hediyeanim;
	public Animator gunlukpanelanim;
	public Animator menukameraanim;

	public Animator hediyepanelianim;
	public Animator sharebuttonanim;

	public Animator zartextanim;
	public Animator sharebutton2anim;

	/// <summary>
	/// One lock overlay for each of the 8 paid colours, in the same order as the digits of
	/// aracrenkleristring and the entries of aracrenkleriacikolanlar.
	/// </summary>
	public GameObject[] renkkilitleri;
	private int[] aracrenkleriacikolanlar;
	/// <summary>
	/// Eight '0'/'1' digits, one per paid colour of the selected car, saved under "aracrenkleri"
	/// plus the car number, so each car has its own colours.
	/// </summary>
	private string aracrenkleristring="00000000";

	public Text moregametext;

	/// <summary>
	/// Numeric car prices that buybutton checks and deducts; aracfiyatlari only holds the text
	/// shown to the player.
	/// </summary>
	public int[] arabafiyatlari;

	public Material[] arabarenkmaterials;

	private int dakika;
	private int saat;
	private int saniye;

	private string gerisayimtext;

	private int gerisayimsaniye;
	/// <summary>
	/// Seconds left until the next free spin; a full wait is 86400/4 = 21600 seconds (6 hours).
	/// sayim and zarbutton treat zero or below as ready.
	/// </summary>
	private int gerisayim;
	private string sistemsaati;
	private string sistemtarihi;
	private string eskisistemsaati;
	private string eskisistemtarihi;
	public Text gerisayimtextcanvas;
	public Button gerisayimbutton;

	public Color reflectivecolor;
	public LensFlare solfar;
	public LensFlare sagfar;

	public AudioSource cashsound;
	public AudioSource clicksound;
	public AudioSource errorsound;
	public AudioSource casinosound;
	public AudioSource award1sound;
	public AudioSource award2sound;


	public GameObject touchtostart;
	/// <summary>
	/// 0 until the intro panels have been shown once in this scene; after that, touches in Update
	/// no longer replay the intro.
	/// </summary>
	private int bikeregirismenu;

	/// <summary>
	/// Which customisation submenu is open: 1 colours (renkbutton), 2 motor (motorbutton), 3 horn
	/// (farbutton), 0 none. Each opener first closes the one that is open.
	/// </summary>
	private int sonmenu;

	public Slider hSlider;
	public Slider mSlider;
	public Slider sSlider;

	private GameObject[] farlar;
	private GameObject[] farizleri;
	public GameObject kameratakip;
	private bool faryansinmi;

	public GameObject musicobject;

	/// <summary>
	/// Static, so it keeps pointing at the music source this scene assigned in Awake.
	/// </summary>
	private static AudioSource music;
	private bool menukameraanimilkdefa=true;
	private int kacincidil=0;

	public int money;

	public Text moneytext;

	public GameObject aracfiyatlaritextobject;

	public static GameObject kilitresmiobject;
	public static Text aracfiyatlaritext;
	/// <summary>
	/// Static unlock flags for all cars, one int per car at index car-1, mirrored as an 18-digit
	/// string under "hangiarabalaracik".
	/// </summary>
	private static int[] hangiarabalaracik;
	private static string hangiarabalaracikstring;
	private static int kullanilanaraba;
	private static string[] aracfiyatlari;
	/// <summary>
	/// Must match the length of the unlock string, of aracfiyatlari and of the car arrays set in
	/// the inspector, since loops and Substring calls index up to it.
	/// </summary>
	private int kacarabavar=18;


	private static Dictionary<string, int> afa;
	/// <summary>
	/// True until one rewarded video has been watched or closed in this scene; after that, every
	/// video button stays hidden or disabled until the scene loads again.
	/// </summary>
	private bool videoreklambikere=true;
	/// <summary>
	/// Coin multiplier for a watched video: 1 from videoizle, 3 from videoizle3000, paid as 1000
	/// times this value.
	/// </summary>
	private int hangivideoizlendi=1;
	/// <summary>
	/// Stake tier picked in multiplayerbutton; the fee is 1000 coins times this value, deducted
	/// when the countdown ends.
	/// </summary>
	private int kacparalikmulti=1;
	/// <summary>
	/// Mode value mirrored to the "multiplayeroyunmu" key: 2 in the menu, 0 for a single-player
	/// map, 1 while the multiplayer countdown runs, 3 when the multiplayer race starts. Next/share
	/// animations replay only when it is 2.
	/// </summary>
	private int multiplayeroyunmu=2;
	public static UIManagerMenu Instance {get; private set;}

	/// <summary>
	/// Highest map unlocked, starting at 1; the GPS text shows one less than this. Both startbutton
	/// and the car map requirement use it.
	/// </summary>
	private int kacinciharitaacik=1;
	private bool muzikacikmi=true;
	private bool sesacikmi=true;
	private bool goruntukalitesiiyimi=true;
	private int haritakacta=7;

	private bool digersesler=true;
	/// <summary>
	/// Order matters: the static car tables and kilitresmiobject must be set before arabadegistir
	/// or buybutton run, and timers and IAP start here, before Start.
	/// </summary>
	void Awake () {
		// Every menu load resets the mode to 2 and the car to race to 1 before any choice is made.
		PlayerPrefs.SetInt("multiplayeroyunmu",2);
		PlayerPrefs.SetInt("kacinciaraba",1);
		if (!PlayerPrefs.HasKey("money")) {
			PlayerPrefs.SetInt("money",0);
		}
		Instance = this;
		// The price label is cached in a static field so the static car tables and the label share
		// one reference.
		aracfiyatlaritext=aracfiyatlaritextobject.GetComponent<Text>();
		aracfiyatlari = new string[kacarabavar];
		aracfiyatlari [0] = "0";
		aracfiyatlari [1] = "4.000";
		aracfiyatlari [2] = "7.000";
		aracfiyatlari [3] = "10.000";
		aracfiyatlari [4] = "13.000";
		aracfiyatlari [5] = "20.000";
		aracfiyatlari [6] = "30.000";
		aracfiyatlari [7] = "35.000";
		aracfiyatlari [8] = "50.000";
		aracfiyatlari [9] = "60.000";
		aracfiyatlari [10] = "70.000";
		aracfiyatlari [11] = "90.000";
		aracfiyatlari [12] = "110.000";
		aracfiyatlari [13] = "120.000";
		aracfiyatlari [14] = "150.000";
		aracfiyatlari [15] = "200.000";
		aracfiyatlari [16] = "250.000";
		aracfiyatlari [17] = "300.000";

		// The lock image is looked up by tag before it is deactivated further down, because
		// FindGameObjectWithTag only finds active objects.
		kilitresmiobject = GameObject.FindGameObjectWithTag("kilitresmi");

		hangiarabalaracik = new int[kacarabavar];

		// Three cases for the unlock string: no key gives only car 1 unlocked; a short string,
		// saved while fewer cars existed, is padded with '0'; otherwise each digit is parsed in
		// turn.
		if (!PlayerPrefs.HasKey("hangiarabalaracik")) {
			hangiarabalaracik [0] = 1;
			for (int i = 1; i < kacarabavar; i++) {
				hangiarabalaracik [i] = 0;
			}
		}
		else if (PlayerPrefs.GetString("hangiarabalaracik").Length < kacarabavar) {
			hangiarabalaracikstring = PlayerPrefs.GetString("hangiarabalaracik");
			// Appends one "0" for each missing character. For example, a saved "1101" gets 14
			// zeros to reach 18 digits before it is parsed.
			for (int i = 0; i < kacarabavar-PlayerPrefs.GetString("hangiarabalaracik").Length; i++) {
				hangiarabalaracikstring += 0;
			}
			for (int i = 0; i < kacarabavar; i++) {
				hangiarabalaracik [i] = Int32.Parse(hangiarabalaracikstring.Substring (i, 1));
			}
		}
		else {
			hangiarabalaracikstring = PlayerPrefs.GetString("hangiarabalaracik");
			for (int i = 0; i < kacarabavar; i++) {
				hangiarabalaracik [i] =Int32.Parse(hangiarabalaracikstring.Substring(i,1));
			}
		}
		if (PlayerPrefs.HasKey ("money")) {
			money = PlayerPrefs.GetInt("money");
			moneytext.text = money.ToString ();
		}
		if (PlayerPrefs.HasKey ("muzikacikmi")) {
			if (PlayerPrefs.GetInt ("muzikacikmi") == 0) {
				muzikacikmi = false;
			} else {
				muzikacikmi = true;
			}
		}

		if (PlayerPrefs.HasKey ("sesacikmi")) {
			if (PlayerPrefs.GetInt ("sesacikmi") == 0) {
				sesacikmi = false;
			} else {
				sesacikmi = true;
			}
		}

		if (PlayerPrefs.HasKey ("goruntukalitesiiyimi")) {
			if (PlayerPrefs.GetInt ("goruntukalitesiiyimi") == 0) {
				goruntukalitesiiyimi = false;
			} else {
				goruntukalitesiiyimi = true;
			}
		}
		//renkler
		aracrenkleriacikolanlar = new int[8];
		// Loads the colour unlocks of the car that hangiaraba names at this point; with no key,
		// all 8 colours start locked.
		if (PlayerPrefs.HasKey ("aracrenkleri" + hangiaraba.ToString ())) {
			aracrenkleristring = PlayerPrefs.GetString ("aracrenkleri" + hangiaraba.ToString ());
			for (int i = 0; i < 8; i++) {
				aracrenkleriacikolanlar [i] = Int32.Parse (aracrenkleristring.Substring (i, 1));
			}
		} else {
			for (int i = 0; i < 8; i++) {
				aracrenkleriacikolanlar [i] = 0;
			}
		}
		// Only unlocked colours have their overlays hidden here; overlays for locked colours keep
		// whatever active state the scene gave them.
		for (int i = 0; i < 8; i++) {
			if (aracrenkleriacikolanlar [i] == 1) {
				renkkilitleri [i].SetActive (false);
			}
		}


		if (PlayerPrefs.HasKey ("kacinciharitaacik")) {
			kacinciharitaacik = PlayerPrefs.GetInt ("kacinciharitaacik");
			// Shows the number of maps already cleared, for example "4" when map 5 is the highest
			// unlocked.
			gpskacincisehir.text = (kacinciharitaacik - 1).ToString ();
		}

		gorevkonum.text=kacinciharitaacik.ToString();
		// Needs AdmobAds.Instance to be assigned already when this Awake runs; it supplies the
		// distance and time shown for the current map.
		gorevyol.text=AdmobAds.Instance.bolumkmal(kacinciharitaacik).ToString()+" KM";
		gorevsure.text=AdmobAds.Instance.bolumsureal (kacinciharitaacik).ToString () + " SECONDS";

		if (PlayerPrefs.HasKey ("butunarabalaracildimi")) {
			butunarabalaracikmi = true;
		}

		if (PlayerPrefs.HasKey ("kullanilanaraba")) {
			kullanilanaraba = PlayerPrefs.GetInt ("kullanilanaraba");
		}

		kilitresmiobject.SetActive (false);


		// The music mute follows the saved music flag, and the six effect sources follow the saved
		// sound flag through digerseslerayarla.
		music = musicobject.GetComponent<AudioSource>();
		music.mute = !muzikacikmi;
		digerseslerayarla (sesacikmi);



		// Times and dates are stored as "HH:mm:ss" and "MM/dd/yyyy" strings, and the code below
		// reads hours, minutes and seconds by fixed Substring positions.
		sistemsaati=System.DateTime.Now.ToString("HH:mm:ss");
		sistemtarihi=System.DateTime.Now.ToString("MM/dd/yyyy");


		if (PlayerPrefs.HasKey ("eskisistemsaati")) {
			eskisistemsaati = PlayerPrefs.GetString ("eskisistemsaati");
			eskisistemtarihi = PlayerPrefs.GetString ("eskisistemtarihi");
			// If the two dates are more than one day apart, the full 21600 seconds count as
			// elapsed, which makes gerisayim zero so the wheel is ready.
			if ((DateTime.ParseExact (sistemtarihi, "MM/dd/yyyy", null) - DateTime.ParseExact (eskisistemtarihi, "MM/dd/yyyy", null)).Days > 1) {
				gerisayimsaniye = 86400 / 4;
			} else if (sistemtarihi != eskisistemtarihi) {
				// For dates one day apart, elapsed time is the rest of the old day plus the time
				// into today. Example: last spin at 22:00:00 (79200 s), now 03:00:00:
				// 86400-79200+10800 = 18000, leaving 3600 s (01:00:00).
				gerisayimsaniye = 86400 - (Int32.Parse (eskisistemsaati.Substring (0, 2)) * 3600 + Int32.Parse (eskisistemsaati.Substring (3, 2)) * 60 + Int32.Parse (eskisistemsaati.Substring (6, 2))) + (Int32.Parse (sistemsaati.Substring (0, 2)) * 3600 + Int32.Parse (sistemsaati.Substring (3, 2)) * 60 + Int32.Parse (sistemsaati.Substring (6, 2)));
			} else {
				// Same day: elapsed time is now minus the saved time. Example: 09:15:00 (33300) to
				// 11:45:30 (42330) gives 9030, leaving 21600-9030 = 12570 s (03:29:30).
				gerisayimsaniye = (Int32.Parse (sistemsaati.Substring (0, 2)) * 3600 + Int32.Parse (sistemsaati.Substring (3, 2)) * 60 + Int32.Parse (sistemsaati.Substring (6, 2))) - (Int32.Parse (eskisistemsaati.Substring (0, 2)) * 3600 + Int32.Parse (eskisistemsaati.Substring (3, 2)) * 60 + Int32.Parse (eskisistemsaati.Substring (6, 2)));
			}
		} else {
			// On first launch the saved time is set to now and nothing counts as elapsed, so the
			// first spin waits the full 6 hours.
			gerisayimsaniye = 0;
			PlayerPrefs.SetString ("eskisistemsaati", DateTime.Now.ToString("HH:mm:ss"));
			PlayerPrefs.SetString ("eskisistemtarihi", DateTime.Now.ToString("MM/dd/yyyy"));
		}
		// Elapsed time can exceed 21600 on the same day, which makes gerisayim negative; sayim
		// treats that the same as zero.
		gerisayim = 86400 / 4 - gerisayimsaniye;
		// InvokeRepeating refers to methods by name string, so renaming sayim or polisisikackapat
		// would stop these timers without any compile error.
		InvokeRepeating ("sayim", 1.0f, 1.0f);

		InvokeRepeating ("polisisikackapat", 2f, .3f);
		// Localised labels are filled with the language that is active now; a saved language index
		// only changes the flag sprite here.
		dilayarla();
		if (PlayerPrefs.HasKey ("language")) {
			kacincidil=PlayerPrefs.GetInt("language");
			dilbutton.GetComponent<Image> ().sprite = dilflags [kacincidil];
		} else {
		}

		// Saved slider values are applied to both the audio sources and the sliders, so the
		// sliders show the volumes really in use.
		if (PlayerPrefs.HasKey ("mSlider")) {
			music.volume = PlayerPrefs.GetFloat ("mSlider");
			mSlider.value=PlayerPrefs.GetFloat("mSlider");
		}
		if (PlayerPrefs.HasKey ("sSlider")) {
			cashsound.volume = PlayerPrefs.GetFloat ("sSlider");
			clicksound.volume = PlayerPrefs.GetFloat ("sSlider");
			errorsound.volume = PlayerPrefs.GetFloat ("sSlider");
			casinosound.volume = PlayerPrefs.GetFloat ("sSlider");
			award1sound.volume = PlayerPrefs.GetFloat ("sSlider");
			award2sound.volume = PlayerPrefs.GetFloat ("sSlider");
			sSlider.value=PlayerPrefs.GetFloat("sSlider");
		}
		// The highlight colour marks the saved control scheme: 0 highlights touch, any other value
		// highlights the accelerometer.
		if (PlayerPrefs.HasKey ("kontrolsensor")) {
			if (PlayerPrefs.GetInt ("kontrolsensor") == 0) {
				touchimage.GetComponent<Image> ().color = new Color32 (251, 165, 0, 255);
				accimage.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			} else {
				touchimage.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
				accimage.GetComponent<Image> ().color = new Color32 (251, 165, 0, 255);
			}
		}
		if (PlayerPrefs.HasKey ("kacvideo")) {
			kacvideoizlendi = PlayerPrefs.GetInt("kacvideo");
			textvideoust.text = kacvideoizlendi.ToString ();
			// Awake checks >= 100 again, so car 14 is unlocked even if the count reached 100
			// somewhere else, and the rebuilt unlock string is saved.
			if (kacvideoizlendi >= 100) {
				hangiarabalaracik [13] = 1;
				hangiarabalaracikstring = string.Empty;
				for (int i = 0; i < kacarabavar; i++) {
					hangiarabalaracikstring += hangiarabalaracik [i].ToString ();
				}

				PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
			}
		} else {
			PlayerPrefs.SetInt("kacvideo",0);
		}

		if(PlayerPrefs.HasKey("kacwheelfortune")){
			kacwheelfortune=PlayerPrefs.GetInt("kacwheelfortune");
		}
		// GetInt returns 0 when the key is missing, so the first launch reads 0 and stores 1.
		menukacincigiris = PlayerPrefs.GetInt ("menukacincigiris");
		PlayerPrefs.SetInt ("menukacincigiris", menukacincigiris + 1);

		// Registers the store product ids that ProcessPurchase switches on; the ids must match
		// those in its cases exactly.
		ConfigurationBuilder builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());

		// Add a product to sell / restore by way of its identifier.
		builder.AddProduct ("1.000.000gold", ProductType.Consumable);
		builder.AddProduct ("500.000gold", ProductType.Consumable);
		builder.AddProduct ("100.000gold", ProductType.Consumable);
		builder.AddProduct ("50.000gold", ProductType.Consumable);
		builder.AddProduct ("allcars", ProductType.NonConsumable);
		builder.AddProduct ("allcars5dollar", ProductType.Consumable);
		builder.AddProduct ("removeads", ProductType.Consumable);
		// Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
		// and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
		UnityPurchasing.Initialize (this, builder);
		// Play Games is set up and activated here so that Social.localUser.Authenticate in Start
		// uses it.
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
			.Build();
		PlayGamesPlatform.InitializeInstance (config);
		// recommended for debugging:
		PlayGamesPlatform.DebugLogEnabled = true;
		// Activate the Google Play Games platform
		PlayGamesPlatform.Activate();
	}
	// Use this for initialization
	void Start () {

		// The "starttobeginmi" key is saved as 2 on the first pass, so later menu loads skip the
		// tap-to-start screen and sign-in and show the main panels at once.
		if (PlayerPrefs.GetInt ("starttobeginmi") == 2) {
			supercarlogo.SetActive (false);
			touchtostart.SetActive (false);
			anim.Play ("girispanelduzu");
			anim2.Play ("ustimageduzu");
			nextanim.Play ("nextbuttonduzu");
			hediyeanim.Play ("hediyebuttonduzu");
			bikeregirismenu = 1;
		} else {
			PlayerPrefs.SetInt ("starttobeginmi", 2);
			// Sign-in only runs on the pass that shows the start screen. On success it marks
			// googleplaybaglimi and shows the avatar and name when the platform supplies them.
			Social.localUser.Authenticate ((bool success) => {
				if (success) {
					googleplaybaglimi=true;
					if (Social.localUser.image != null) {

						iconplaygamesobject.SetActive(true);
						var unityTexture = Social.localUser.image;
						iconplaygamesobject.GetComponent<Image>().sprite = Sprite.Create(unityTexture, new Rect(0,0,unityTexture.width,unityTexture.height), new Vector2(0.5f,0.5f));
					}
					if (Social.localUser.userName != null) {
						nameplaygames.text=Social.localUser.userName;
					}
				}
			});
		}
		// admobscript is only assigned here, so handlers that use it need Start to have run first.
		AdMobadobject = GameObject.FindGameObjectWithTag ("admobads");
		admobscript = AdMobadobject.GetComponent<AdmobAds> ();
		admobscript.bannerkapat ();

	}


	// Update is called once per frame
	void Update () {

		// Multiplayer countdown: shows whole seconds left and, once 20 seconds have passed,
		// deducts the stake, sets mode 3 and loads the race scene.
		if (digeroyuncugeldimi == true) {
			digeroyuncuzaman = digeroyuncuzaman - Time.deltaTime;
			if (digeroyuncuzaman >= 0) {
				countdownmultiplayer.GetComponent<Text>().text=((int)digeroyuncuzaman).ToString();
			} else {
				digeroyuncugeldimi = false;
				moneydatabaseeksilt(1000*kacparalikmulti);
				admobscript.bolumayarla (3);
				multiplayeroyunmu = 3;
				PlayerPrefs.SetInt ("multiplayeroyunmu", 3);
				// Races with the selected car only if it is unlocked; otherwise car 1 is used.
				if (hangiarabalaracik [hangiaraba - 1] == 1) {
					PlayerPrefs.SetInt ("kacinciaraba", hangiaraba);
				} else {
					PlayerPrefs.SetInt ("kacinciaraba", 1);
				}

				// Range with int arguments excludes the maximum, so the stage chosen is one of 3
				// to 7, the same range citybuttons produces.
				PlayerPrefs.SetInt ("hangibolumyuklenecek",UnityEngine.Random.Range(3,8));

				SceneManager.LoadSceneAsync (8);
			}
		}

		// These two decorative icons turn 2 degrees every frame, so their speed depends on the
		// frame rate.
		kucukwheelfortune.transform.Rotate (0f, 0f, 2f);
		multiplayerdireksiyon.transform.Rotate (0f, 0f, 2f);

		if (wheelfortunehazirmi == true) {
			wheelfortunehiz = wheelfortunehiz - Time.deltaTime/5;
			wheelfortuneici.transform.Rotate (0f, 0f, wheelfortunehiz);
			if (wheelfortunehiz <= 0) {
				// Sixteen 22.5-degree sectors are read from the wheel's final z angle, starting
				// with 349.1 to 11.6 across zero. Example: z = 100 lies in 79.1 to 101.6, so 10000
				// coins are paid. Where two ranges share an edge value, the earlier branch wins.
				if (wheelfortuneici.transform.localEulerAngles.z > 349.1 || wheelfortuneici.transform.localEulerAngles.z <= 11.6) {
					kacinciwheelfortune= 16; 
					award1sound.Play ();
					moneydatabase (2500);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 11.6 && wheelfortuneici.transform.localEulerAngles.z <= 34.1){
					kacinciwheelfortune=1; 
					award1sound.Play ();
					moneydatabase (35000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 34.1 && wheelfortuneici.transform.localEulerAngles.z <= 56.6){
					kacinciwheelfortune=2; 
					award1sound.Play ();
					moneydatabase (2000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 56.6 && wheelfortuneici.transform.localEulerAngles.z <= 79.1){
					kacinciwheelfortune=3;
					award1sound.Play ();
					moneydatabase (3000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 79.1 && wheelfortuneici.transform.localEulerAngles.z <= 101.6){
					kacinciwheelfortune=4;
					award1sound.Play ();
					moneydatabase (10000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 101.6 && wheelfortuneici.transform.localEulerAngles.z <= 124.1){
					kacinciwheelfortune=5; 
					award1sound.Play ();
					moneydatabase (5000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 124.1 && wheelfortuneici.transform.localEulerAngles.z <= 146.6){
					kacinciwheelfortune=6;
					award1sound.Play ();
					moneydatabase (500);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 146.6 && wheelfortuneici.transform.localEulerAngles.z <= 169.1){
					kacinciwheelfortune=7; 
					award1sound.Play ();
					moneydatabase (20000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 169.1 && wheelfortuneici.transform.localEulerAngles.z <= 191.6){
					kacinciwheelfortune=8; 
					award1sound.Play ();
					moneydatabase (1000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 191.6 && wheelfortuneici.transform.localEulerAngles.z <= 214.1){
					kacinciwheelfortune=9; 
					award1sound.Play ();
					moneydatabase (50);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 214.1 && wheelfortuneici.transform.localEulerAngles.z <= 236.6){
					kacinciwheelfortune=10; 
					award1sound.Play ();
					moneydatabase (300);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 236.6 && wheelfortuneici.transform.localEulerAngles.z <= 259.1){
					kacinciwheelfortune=11; 
					award1sound.Play ();
					moneydatabase (20000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 259.1 && wheelfortuneici.transform.localEulerAngles.z <= 281.6){
					kacinciwheelfortune=12; 
					award1sound.Play ();
					moneydatabase (1000);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 281.6 && wheelfortuneici.transform.localEulerAngles.z <= 304.1){
					kacinciwheelfortune=13; 
					award2sound.Play ();
					// This sector pays no coins; it opens the store purchase for "allcars5dollar"
					// instead, which controller handles.
					controller.InitiatePurchase ("allcars5dollar");
					wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 304.1 && wheelfortuneici.transform.localEulerAngles.z <= 326.6){
					kacinciwheelfortune=14; 
					award1sound.Play ();
					moneydatabase (900);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}else if(wheelfortuneici.transform.localEulerAngles.z >= 326.6 && wheelfortuneici.transform.localEulerAngles.z <= 349.1){
					kacinciwheelfortune=15; 
					award1sound.Play ();
					moneydatabase (10);
						wheelfortune.SetActive (false);
					wheelfortunehazirmi = false;
				}
				// Once the wheel has stopped, music is unmuted again whatever the sector, undoing
				// the mute set in zarbutton.
				music.mute = false;
				wheelfortunehazirmi=false;
			}
		}



		if (Input.GetKeyDown (KeyCode.Escape)) {

		}
		if (Input.touchCount > 0) {
			for (int i = 0; i < Input.touchCount; i++) {
				Touch mytouch = Input.touches [i];
				// Any new touch while bikeregirismenu is 0 plays the intro panels; setting it to 1
				// keeps later touches from replaying them.
				if (mytouch.phase == TouchPhase.Began && bikeregirismenu == 0) {
					supercarlogo.SetActive (false);
					touchtostart.SetActive (false);
					anim.Play ("girispanelduzu");
					anim2.Play ("ustimageduzu");
					nextanim.Play ("nextbuttonduzu");
					hediyeanim.Play ("hediyebuttonduzu");
					bikeregirismenu = 1;

				}
			}
		}
		// The headlight flash is allowed only while the camera yaw is within 70 degrees of zero on
		// either side (below 70 or above 290).
		if (kameratakip.transform.localEulerAngles.y < 70 || kameratakip.transform.localEulerAngles.y > 290) {
			faryansinmi = true;
		} else {
			faryansinmi = false;
		}
	}


	/// <summary>
	/// First press (hangiileri false) opens the garage from the start screen and picks which video
	/// button to show; a second press opens the map list and may show the rate prompt.
	/// </summary>
	public void garagebutton(){
		if (hangiileri == false) {
			if (butunarabalaracikmi == false) {
				if (videoreklambikere) {
					// Range(0,100) gives 0 to 99, so values 21 to 99 (79 of 100) show
					// menuvideobutton and values 0 to 20 show menuvideobuttongercek.
					if (UnityEngine.Random.Range (0, 100) > 20) {
						menuvideobutton.SetActive (true);
						hangivideobuttonacildi = false;
					} else {
						menuvideobuttongercek.SetActive (true);

						hangivideobuttonacildi = true;
					}
				} else {
					menuvideobutton.SetActive (true);
					hangivideobuttonacildi = false;
				}
			} else if (admobscript.rewardedhazirmi () && videoreklambikere) {
				

				menuvideobuttongercek.SetActive (true);
				hangivideobuttonacildi = true;
			}
			// Left arrow off and right arrow on, since the garage opens on the first car.
			solbuton.GetComponent<Button> ().interactable = false;
			sagbuton.GetComponent<Button> ().interactable = true;
			hangimenu = 0;
			hanginext = false;
			clicksound.Play ();
			solbutonsaga.Play ("solbutonsagaduzu");
			sagbutonsola.Play ("sagbutonsoladuzu");
			coloranim.Play ("colorbuttonduzu");
			anim.Play ("girispaneltersi");
			hediyeanim.Play ("hediyebuttontersi");
			backbutonanim.Play ("backbuttonduzu");
			sharebuttonanim.Play ("sharebuttonduzu");
			hangiileri = true;
			iconplaygamesobject.SetActive (false);


		} else {
			admobscript.bannerkapat ();
			menuvideobuttongercek.SetActive (false);
			menuvideobutton.SetActive (false);
			bolumegirisdeneme ();
			// The rate prompt is shown on the 3rd, 8th and 15th counted menu opens, and never
			// again once "rateyapildimi" has been saved.
			if (menukacincigiris == 3 || menukacincigiris == 8 || menukacincigiris == 15) {

				if (!PlayerPrefs.HasKey ("rateyapildimi")) {
					ratepleaseobject.SetActive(true);
				}
			}
		}
	}
	/// <summary>
	/// settingbuton and settingbutontersi are inverses: each plays the opposite state of the same
	/// five animators and turns the banner on or off.
	/// </summary>
	public void settingbuton(){
		admobscript.bannerac ();
		clicksound.Play ();
		panel2setting.Play ("panel2settingsduzu");
		anim.Play ("girispaneltersi");
		anim2.Play ("ustimagetersi");
		nextanim.Play ("nextbuttontersi");
		hediyeanim.Play ("hediyebuttontersi");

	}
	public void settingbutontersi(){
		admobscript.bannerkapat ();
		clicksound.Play ();
		panel2setting.Play ("panel2settingstersi");
		anim.Play ("girispanelduzu");
		anim2.Play ("ustimageduzu");
		nextanim.Play ("nextbuttonduzu");
		hediyeanim.Play ("hediyebuttonduzu");
	}
	/// <summary>
	/// While gerisayim is above zero the press only plays the error feedback; otherwise it counts
	/// the spin, checks the 10-spin unlock, shows an interstitial and starts the wheel.
	/// </summary>
	public void zarbutton(){
		if (gerisayim > 0) {
			zartextanim.Play ("zartextduzu");
			errorsound.Play ();
		} else {
			kacwheelfortune = kacwheelfortune + 1;
			if (kacwheelfortune == 10) {
				hangiarabalaracik [17] = 1;
				hangiarabalaracikstring = string.Empty;
				for (int i = 0; i < kacarabavar; i++) {
					hangiarabalaracikstring += hangiarabalaracik [i].ToString ();
				}

				PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
			}
			// When the key is missing, kacwheelfortune has gone from 0 to 1 here, so saving 1
			// matches the field.
			if (PlayerPrefs.HasKey ("kacwheelfortune")) {
				PlayerPrefs.SetInt ("kacwheelfortune", kacwheelfortune);
			} else {
				PlayerPrefs.SetInt ("kacwheelfortune", 1);
			}

			AdmobAds.Instance.interstialgoster ();
			// A random starting angle means the final sector depends on it plus the same fixed
			// slowdown.
			wheelfortuneici.transform.Rotate (0f, 0f, UnityEngine.Random.Range (0, 360));
			casinosound.Play ();
			clicksound.Play ();
				music.mute = true;
			wheelfortune.SetActive (true);
			wheelfortunehazirmi = true;
			// Resets the timer at the moment of the spin, so the next spin is possible 21600
			// seconds later.
			gunlukgiristakemoney ();
		}

	}
	/// <summary>
	/// Leaves the current view depending on hangimenu, and always resets the mode to 2 first.
	/// </summary>
	public void backbutton(){
		PlayerPrefs.SetInt("multiplayeroyunmu",2);
		multiplayeroyunmu = 2;
		// From the car view back to the start screen: the car in use comes back through
		// clicksolsag, and hangiaraba becomes kullanilanaraba+1 because the saved index is
		// 0-based.
		if (hangimenu == 0) {
			haritaarkaplan.SetActive (false);
			menuvideobuttongercek.SetActive (false);
			menuvideobutton.SetActive (false);
			admobscript.bannerkapat ();
			menukameraanim.Play ("menukameraanimationtersi");
			hanginext = true;
			clicksound.Play ();
			solbutonsaga.Play ("solbutonsagatersi");
			sagbutonsola.Play ("sagbutonsolatersi");
			coloranim.Play ("colorbuttontersi");
			nextanim.Play ("nextbuttonduzu");
			anim.Play ("girispanelduzu");
			backbutonanim.Play ("backbuttontersi");
			hediyeanim.Play ("hediyebuttonduzu");
			hangiileri = false;
			sharebuttonanim.Play ("sharebuttontersi");
			clicksolsag.Instance.kullanilanaraciayarla (kullanilanaraba);
			hangiaraba = kullanilanaraba+1;
			kilitresmiobject.SetActive (false);
			if (sonmenu == 1) {
				renkanim.Play ("renklertersi");
				reflectiveanim.Play ("reflectivetersi");
			} else if (sonmenu == 2) {
				manevraanim.Play ("manevratersi");
			} else if (sonmenu == 3) {
				kornaanim.Play ("kornatersi");
			}
			sonmenu = 0;
			boyabutton.GetComponent<Button> ().interactable = true;
			if (googleplaybaglimi == true) {
				iconplaygamesobject.SetActive (true);
			}

		} else if (hangimenu == 1) {
			// From the map list back to the car view when it was opened from the garage; the video
			// button that was shown before comes back.
			if (hanginext == false) {
				clicksound.Play ();

				haritaarkaplan.SetActive (false);
				nextbutton2.Play ("scroolviewtersi");
				if (butunarabalaracikmi == false) {
					if (hangivideobuttonacildi == false) {
						menuvideobutton.SetActive (true);
					} else {
						if (videoreklambikere) {
							menuvideobuttongercek.SetActive (true);
						}
					}
				} else {
					if (admobscript.rewardedhazirmi () && videoreklambikere) {
						menuvideobuttongercek.SetActive (true);
					}
				}
				hangimenu = 0;
				solbutonsaga.Play ("solbutonsagaduzu");
				sagbutonsola.Play ("sagbutonsoladuzu");
				coloranim.Play ("colorbuttonduzu");
				sharebuttonanim.Play ("sharebuttonduzu");
				nextanim.Play ("nextbuttonduzu");
				anim2.Play ("ustimageduzu");
			} else {
				clicksound.Play ();
				haritaarkaplan.SetActive (false);
				nextbutton2.Play ("scroolviewtersi");
				
				hangimenu = 0;
				backbutonanim.Play ("backbuttontersi");
				nextanim.Play ("nextbuttonduzu");
				anim2.Play ("ustimageduzu");
				anim.Play ("girispanelduzu");
				hediyeanim.Play ("hediyebuttonduzu");
			}
			boyabutton.GetComponent<Button> ().interactable = true;
		} else if (hangimenu == 2) {
			supercarlogo.SetActive (false);
			haritaarkaplan.SetActive (false);
			if (butunarabalaracikmi == false) {
				if (hangivideobuttonacildi == false) {
					menuvideobutton.SetActive (true);
				} else {
					if (videoreklambikere) {
						menuvideobuttongercek.SetActive (true);
					}
				}
			} else {
				if (admobscript.rewardedhazirmi () && videoreklambikere) {
					menuvideobuttongercek.SetActive (true);
				}
			}
			if (shareiconacikmi == true) {
				sharebutton2anim.Play ("sharebutton2tersi");
				shareiconacikmi = false;
			} else {
				boyabutton.GetComponent<Button> ().interactable = true;
			}
			hangimenu = 0;
			solbutonsaga.Play ("solbutonsagaduzu");
			sagbutonsola.Play ("sagbutonsoladuzu");
			coloranim.Play ("colorbuttonduzu");
			sharebuttonanim.Play ("sharebuttonduzu");
			nextanim.Play ("nextbuttonduzu");
			anim2.Play ("ustimageduzu");
		}

	}
	/// <summary>
	/// renkbutton, motorbutton and farbutton share one pattern: close whichever other submenu
	/// sonmenu names, then record and open their own.
	/// </summary>
	public void renkbutton(){
		clicksound.Play ();
		if (sonmenu == 2) {
			manevraanim.Play ("manevratersi");
		} else if (sonmenu == 3) {
			kornaanim.Play ("kornatersi");
		}
		sonmenu = 1;
		renkanim.Play ("renklerduzu");
		reflectiveanim.Play ("reflectiveduzu");

	}
	public void motorbutton(){
		clicksound.Play ();
		if (sonmenu == 1) {
			renkanim.Play ("renklertersi");
			reflectiveanim.Play ("reflectivetersi");
		} else if (sonmenu == 3) {
			kornaanim.Play ("kornatersi");
		}
		sonmenu = 2;
		manevraanim.Play ("manevraduzu");
	}
	public void farbutton(){
		clicksound.Play ();
		if (sonmenu == 1) {
			renkanim.Play ("renklertersi");
			reflectiveanim.Play ("reflectivetersi");
		} else if (sonmenu == 2) {
			manevraanim.Play ("manevratersi");
		}
		sonmenu = 3;
		kornaanim.Play ("kornaduzu");
	}
	/// <summary>
	/// White needs no unlock; colour code 1 is saved as "arabarengi".
	/// </summary>
	public void beyazrenk(){
		clicksound.Play ();
		arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",Color.white);
		PlayerPrefs.SetInt ("arabarengi",1);
	}
	/// <summary>
	/// The colour handlers share one pattern: if the colour is unlocked, apply it; if money is
	/// enough, unlock it for this car, pay and apply it; otherwise open the store. Prices run 200
	/// to 900, and colour codes 2 to 9 are saved.
	/// </summary>
	public void siyahrenk(){
		if (aracrenkleriacikolanlar [0] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(71, 71, 71, 255));
			PlayerPrefs.SetInt ("arabarengi",2);
		}else 	if (money >= 200) {
			cashsound.Play ();
			renkkilitleri [0].SetActive (false);
			// Sets digit 0 and keeps the other seven, for example "00010000" becomes "10010000";
			// later handlers splice their own index the same way.
			aracrenkleristring = "1" + aracrenkleristring.Substring (1, 7);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [0] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(71, 71, 71, 255));
			moneydatabaseeksilt (200);
			PlayerPrefs.SetInt ("arabarengi",2);
		} else if (money < 200) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void turuncurenk(){
		if (aracrenkleriacikolanlar [1] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(212, 118, 0, 255));
			PlayerPrefs.SetInt ("arabarengi",3);
		}else if (money >= 300) {
			cashsound.Play ();
			renkkilitleri [1].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 1) + "1" + aracrenkleristring.Substring (2, 6);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [1] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(212, 118, 0, 255));
			moneydatabaseeksilt (300);
			PlayerPrefs.SetInt ("arabarengi",3);
		} else if (money < 300) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void pemberenk(){
		if (aracrenkleriacikolanlar [2] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(212, 0, 153, 255));
			PlayerPrefs.SetInt ("arabarengi",4);
		}else if (money >= 400) {
			cashsound.Play ();
			renkkilitleri [2].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 2) + "1" + aracrenkleristring.Substring (3, 5);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [2] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(212, 0, 153, 255));
			moneydatabaseeksilt (400);
			PlayerPrefs.SetInt ("arabarengi",4);
		} else if (money < 400) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void kirmizirenk(){
		if (aracrenkleriacikolanlar [3] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(240, 0, 0, 255));
			PlayerPrefs.SetInt ("arabarengi",5);
		}else if (money >= 500) {
			cashsound.Play ();
			renkkilitleri [3].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 3) + "1" + aracrenkleristring.Substring (4, 4);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [3] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(240, 0, 0, 255));
			moneydatabaseeksilt (500);
			PlayerPrefs.SetInt ("arabarengi",5);
		} else if (money < 500) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void mavirenk(){
		if (aracrenkleriacikolanlar [4] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(96, 17, 233, 255));
			PlayerPrefs.SetInt ("arabarengi",6);
		}else if (money >= 600) {
			cashsound.Play ();
			renkkilitleri [4].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 4) + "1" + aracrenkleristring.Substring (5, 3);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [4] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(96, 17, 233, 255));
			moneydatabaseeksilt (600);
			PlayerPrefs.SetInt ("arabarengi",6);
		} else if (money < 600) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void turkuazrenk(){
		if (aracrenkleriacikolanlar [5] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(13, 202, 219, 255));
			PlayerPrefs.SetInt ("arabarengi",7);
		}else if (money >= 700) {
			cashsound.Play ();
			renkkilitleri [5].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 5) + "1" + aracrenkleristring.Substring (6, 2);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [5] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(13, 202, 219, 255));
			moneydatabaseeksilt (700);
			PlayerPrefs.SetInt ("arabarengi",7);
		} else if (money < 700) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void yesilrenk(){
		if (aracrenkleriacikolanlar [6] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(24, 234, 104, 255));
			PlayerPrefs.SetInt ("arabarengi",8);
		}else 	if (money >= 900) {
			cashsound.Play ();
			renkkilitleri [6].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 6) + "1" + aracrenkleristring.Substring (7, 1);
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [6] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(24, 234, 104, 255));
			moneydatabaseeksilt (900);
			PlayerPrefs.SetInt ("arabarengi",8);
		} else if (money < 900) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	public void sarirenk(){
		if (aracrenkleriacikolanlar [7] == 1) {
			clicksound.Play ();
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(223, 234, 24, 255));
			PlayerPrefs.SetInt ("arabarengi",9);
		}else 	if (money >= 800) {
			cashsound.Play ();
			renkkilitleri [7].SetActive (false);
			aracrenkleristring = aracrenkleristring.Substring (0, 7) + "1";
			PlayerPrefs.SetString ("aracrenkleri" + hangiaraba.ToString (), aracrenkleristring);
			aracrenkleriacikolanlar [7] = 1;
			arabarenkmaterials [hangiaraba - 1].SetColor ("_Color",new Color32(223, 234, 24, 255));
			moneydatabaseeksilt (800);
			PlayerPrefs.SetInt ("arabarengi",9);
		} else if (money < 800) {
			inappbutton ();
			errorsound.Play ();
		}
	}
	/// <summary>
	/// Called with a 1-based car number. It updates arrows and camera, then either shows the lock
	/// view for this car (video count, spin count, video or gold) or loads its colour locks.
	/// </summary>
	public void arabadegistir(int sayi){
		if (butunarabalaracikmi == false) {
			if (hangivideobuttonacildi == false) {
				menuvideobutton.SetActive (true);
			} else {
				if (videoreklambikere) {
					menuvideobuttongercek.SetActive (true);
				}
			}
		} else {
			if (admobscript.rewardedhazirmi () && videoreklambikere) {
				menuvideobuttongercek.SetActive (true);
			}
		}
		clicksound.Play ();
		hangiaraba = sayi;
		// Cars 14 and 15 play the forward camera animation; the reverse one plays only after that
		// has happened at least once.
		if (hangiaraba == 15 || hangiaraba == 14) {
			menukameraanim.Play ("menukameraanimationduzu");
			menukameraanimilkdefa = false;
		} else if (menukameraanimilkdefa == false) {
			menukameraanim.Play ("menukameraanimationtersi");
		}
		if (hangiaraba == 1) {
			solbuton.GetComponent<Button> ().interactable = false;

		} else if (hangiaraba == kacarabavar) {
			sagbuton.GetComponent<Button> ().interactable = false;
		} else {
			solbuton.GetComponent<Button> ().interactable = true;
			sagbuton.GetComponent<Button> ().interactable = true;
		}
		// Locked cars: car 14 shows video progress out of 100, car 18 spin progress out of 10, car
		// 2 a video unlock when a video is ready, and every other car a gold price.
		if (hangiarabalaracik [hangiaraba - 1] == 0) {
			if (hangiaraba == 14) {
				arabaikivideobutton.SetActive (false);
				videoimagebuy.SetActive (true);
				goldimagebuy.SetActive (false);
				kilitresmiobject.SetActive (true);
				videoimagetext.text = kacvideoizlendi.ToString()+"/100";
				coloranim.Play ("colorbuttontersi");
				nextanim.Play ("nextbuttontersi");
				sharebuttonanim.Play ("sharebuttontersi");
				nextanim.Play ("nextbuttontersi");
			} else if (hangiaraba == 18) {
				arabaikivideobutton.SetActive (false);
				sonarabawheelfortune.SetActive (true);
				goldimagebuy.SetActive (false);
				kilitresmiobject.SetActive (true);
				sonarabawheeltext.text = kacwheelfortune.ToString()+"/10";
				coloranim.Play ("colorbuttontersi");
				nextanim.Play ("nextbuttontersi");
				sharebuttonanim.Play ("sharebuttontersi");
				nextanim.Play ("nextbuttontersi");
			}
			else if (hangiaraba == 2 && admobscript.rewardedhazirmi () && videoreklambikere) {
				videoimagebuy.SetActive (false);
						sonarabawheelfortune.SetActive (false);
				arabaikivideobutton.SetActive (true);
				goldimagebuy.SetActive (false);
				kilitresmiobject.SetActive (true);

				coloranim.Play ("colorbuttontersi");
				nextanim.Play ("nextbuttontersi");
				sharebuttonanim.Play ("sharebuttontersi");
				nextanim.Play ("nextbuttontersi");
			} else {

				
				sonarabawheelfortune.SetActive (false);
				videoimagebuy.SetActive (false);
				arabaikivideobutton.SetActive (false);
				goldimagebuy.SetActive (true);
				kilitresmiobject.SetActive (true);
				aracfiyatlaritext.text = aracfiyatlari [hangiaraba - 1];
				coloranim.Play ("colorbuttontersi");
				nextanim.Play ("nextbuttontersi");
				sharebuttonanim.Play ("sharebuttontersi");
				nextanim.Play ("nextbuttontersi");
				// Shows the maps that must be cleared first. Example: car 5 needs (5-1)*3 = 12,
				// the same rule buybutton checks.
				kilitgpssayi.text = ((hangiaraba - 1)*3).ToString();
			}
		} else {
			//renkler
			if (PlayerPrefs.HasKey ("aracrenkleri" + hangiaraba.ToString ())) {
				aracrenkleristring = PlayerPrefs.GetString ("aracrenkleri" + hangiaraba.ToString ());
				for (int i = 0; i < 8; i++) {
					aracrenkleriacikolanlar [i] = Int32.Parse (aracrenkleristring.Substring (i, 1));
					if (aracrenkleriacikolanlar [i] == 1) {
						renkkilitleri [i].SetActive (false);
					} else {
						renkkilitleri [i].SetActive (true);
					}
				}
			} else {
				for (int i = 0; i < 8; i++) {
					aracrenkleriacikolanlar [i] = 0;
					renkkilitleri [i].SetActive (true);
				}
			}
			// Cars 14 and above cannot be painted, so the paint button is disabled for them.
			if (sayi >= 14) {
				boyabutton.GetComponent<Button> ().interactable = false;
			} else {
				boyabutton.GetComponent<Button> ().interactable = true;
			}
			kilitresmiobject.SetActive (false);
			coloranim.Play ("colorbuttonduzu");
			// Next and share come back only in menu mode 2, so they stay hidden while multiplayer
			// is running.
			if (multiplayeroyunmu == 2) {
				nextanim.Play ("nextbuttonduzu");
				sharebuttonanim.Play ("sharebuttonduzu");
			}
		}
		if (sonmenu == 1) {
			renkanim.Play ("renklertersi");
			reflectiveanim.Play ("reflectivetersi");
			sonmenu = 0;
		} else if (sonmenu == 2) {
			manevraanim.Play ("manevratersi");
			sonmenu = 0;
		} else if (sonmenu == 3) {
			kornaanim.Play ("kornatersi");
			sonmenu = 0;
		}
	}
	/// <summary>
	/// Switches the left light and sets the right one to the opposite, so the two alternate every
	/// 0.3 seconds.
	/// </summary>
	void polisisikackapat(){
		solfar.enabled = !solfar.enabled;
		sagfar.enabled = !solfar.enabled;
	}
	public void korna(){
		if (money >= 500) {

		}
	}
	/// <summary>
	/// Flashes both headlights for 0.3 seconds. The lens flares light up only when faryansinmi is
	/// true, but the beam meshes always do. At least two objects must carry each tag.
	/// </summary>
	public void far(){
		if (faryansinmi == true) {
			farlar = GameObject.FindGameObjectsWithTag ("farlar");
			farlar [0].GetComponent<LensFlare> ().brightness = .2f;
			farlar [1].GetComponent<LensFlare> ().brightness = .2f;
		}
		farizleri = GameObject.FindGameObjectsWithTag ("lightbeam");
		farizleri [0].GetComponent<MeshRenderer> ().enabled=true;
		farizleri [1].GetComponent<MeshRenderer> ().enabled=true;
		StartCoroutine (farlarisondur ());
	}

	/// <summary>
	/// Waits 0.3 seconds and then switches off the flares and beams that far turned on; it finds
	/// the flares again but reuses the beams it stored.
	/// </summary>
	IEnumerator farlarisondur()
	{
		yield return new WaitForSeconds(.3f);
		farlar = GameObject.FindGameObjectsWithTag ("farlar");
		farlar [0].GetComponent<LensFlare> ().brightness = 0f;
		farlar [1].GetComponent<LensFlare> ().brightness = 0f;
		farizleri [0].GetComponent<MeshRenderer> ().enabled=false;
		farizleri [1].GetComponent<MeshRenderer> ().enabled=false;
	}
	public void reflectiveslider(){
		// One slider value fills all three channels, so the reflection colour is always a grey. It
		// applies to the selected car's material and is not saved.
		reflectivecolor = new Color (hSlider.value, hSlider.value, hSlider.value);
		arabarenkmaterials [hangiaraba - 1].SetColor ("_ReflectColor", reflectivecolor);
	}
	public void musicslider(){
		music.volume = mSlider.value;
		PlayerPrefs.SetFloat ("mSlider", mSlider.value);
	}
	public void soundslider(){

		cashsound.volume = sSlider.value;
		clicksound.volume = sSlider.value;
		errorsound.volume = sSlider.value;
		casinosound.volume = sSlider.value;
		award1sound.volume = sSlider.value;
		award2sound.volume = sSlider.value;
		PlayerPrefs.SetFloat ("sSlider", sSlider.value);
	}
	public void soundopen(){
		digersesler = true;
		digerseslerayarla (digersesler);
		PlayerPrefs.SetInt ("sesacikmi", 1);
	}
	public void soundclose(){
		digersesler = false;
		digerseslerayarla (digersesler);
		PlayerPrefs.SetInt ("sesacikmi", 0);
	}
	void digerseslerayarla (bool acik){
		// One assignment chain sets every effect source to the same muted state.
		cashsound.mute = clicksound.mute = errorsound.mute = casinosound.mute = award1sound.mute = award2sound.mute = !acik;
	}
	public void musicopen(){
		music.mute = false;
		PlayerPrefs.SetInt ("muzikacikmi", 1);
	}
	public void musicclose(){
		music.mute = true;
		PlayerPrefs.SetInt ("muzikacikmi", 0);
	}
	public void graphicfast(){
		// Quality level 0 for fast and 1 for good; the choice is saved under
		// "goruntukalitesiiyimi" as 0 or 1.
		QualitySettings.SetQualityLevel (0);
		PlayerPrefs.SetInt ("goruntukalitesiiyimi", 0);
	}
	public void graphicgood(){
		QualitySettings.SetQualityLevel (1);
		PlayerPrefs.SetInt ("goruntukalitesiiyimi", 1);
	}
	public void dilsaga(){
		// Moves to the next language and wraps from the last back to 0. Example: with 4 flags,
		// index 3 goes to 0.
		if (kacincidil < dilflags.Length - 1) {
			kacincidil = kacincidil + 1;
			Language.SwitchLanguage (dilcodes [kacincidil]);
			dilbutton.GetComponent<Image> ().sprite = dilflags [kacincidil];
			PlayerPrefs.SetInt ("language", kacincidil);
		} else {
			kacincidil = 0;
			Language.SwitchLanguage (dilcodes [kacincidil]);
			dilbutton.GetComponent<Image> ().sprite = dilflags [kacincidil];
			PlayerPrefs.SetInt ("language", kacincidil);
		}
		dilayarla ();
	}
	public void dilsola(){
		// Moves to the previous language and wraps from 0 to the last index.
		if (kacincidil >0) {
			kacincidil = kacincidil - 1;
			Language.SwitchLanguage (dilcodes [kacincidil]);
			dilbutton.GetComponent<Image> ().sprite = dilflags [kacincidil];
			PlayerPrefs.SetInt ("language", kacincidil);
		}else {
			kacincidil = dilflags.Length-1;
			Language.SwitchLanguage (dilcodes [kacincidil]);
			dilbutton.GetComponent<Image> ().sprite = dilflags [kacincidil];
			PlayerPrefs.SetInt ("language", kacincidil);
		}
		dilayarla ();

	}

	public void dilorta(){
		// Does the same as dilsaga (step forward with wrap); only the order of the sprite and
		// switch calls differs.
		if (kacincidil < dilflags.Length-1) {			
		kacincidil = kacincidil+1;
			dilbutton.GetComponent<Image> ().sprite = dilflags [kacincidil];
			Language.SwitchLanguage (dilcodes [kacincidil]);
			PlayerPrefs.SetInt ("language", kacincidil);

		}else {
			kacincidil = 0;
			dilbutton.GetComponent<Image> ().sprite = dilflags [0];
			Language.SwitchLanguage (dilcodes [0]);
			PlayerPrefs.SetInt ("language", kacincidil);

		}

		dilayarla ();

	}

	public void acclerationbutton(){
		// Saves 1 for the accelerometer and highlights its image; touchbutton saves 0. Awake
		// applies the same highlight on load.
		PlayerPrefs.SetInt ("kontrolsensor", 1);
		clickcal ();
		touchimage.GetComponent<Image> ().color = new Color32 (255, 255, 225, 255);
		accimage.GetComponent<Image> ().color = new Color32 (241, 165, 0, 255);
	}
	public void touchbutton(){
		PlayerPrefs.SetInt ("kontrolsensor", 0);
		clickcal ();
		touchimage.GetComponent<Image> ().color = new Color32 (251, 165, 0, 255);
		accimage.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
	}
	public void buybutton(){
		// Three conditions: enough money, not car 14 (unlocked only by videos), and enough maps
		// cleared. Example: car 4 needs kacinciharitaacik-1 >= 9, so map 10 must be unlocked.
		if (money >= arabafiyatlari [hangiaraba - 1] && hangiaraba != 14 && (kacinciharitaacik-1) >= ((hangiaraba-1)*3)) {
			cashsound.Play ();
			hangiarabalaracik [hangiaraba - 1] = 1;
			// Cars below 14 get their material reset to white with default specular and
			// reflection, and colour code 1 is saved.
			if (hangiaraba < 14) {
				arabarenkmaterials [hangiaraba - 1].SetColor ("_Color", Color.white);
				arabarenkmaterials [hangiaraba - 1].SetColor ("_SpecColor", new Color32(62, 62, 62, 128));
				reflectivecolor = new Color (0.7f, 0.7f, 0.7f);
				arabarenkmaterials [hangiaraba - 1].SetColor ("_ReflectColor", reflectivecolor);
				PlayerPrefs.SetInt ("arabarengi", 1);
			}
			moneydatabaseeksilt (arabafiyatlari [hangiaraba - 1]);
			hangiarabalaracik [hangiaraba - 1] = 1;
			hangiarabalaracikstring = string.Empty;
			for (int i = 0; i < kacarabavar; i++) {
				hangiarabalaracikstring += hangiarabalaracik [i].ToString ();
			}

			PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
			kilitresmiobject.SetActive (false);
			coloranim.Play ("colorbuttonduzu");
			if (multiplayeroyunmu == 2) {
				nextanim.Play ("nextbuttonduzu");
				sharebuttonanim.Play ("sharebuttonduzu");
			}
			PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
			// For cars below 14, colour locks are loaded from the new car's saved digits; with
			// none saved, the string is reset so unlocks start from all zeros.
			if (hangiaraba < 14) {
				if (PlayerPrefs.HasKey ("aracrenkleri" + hangiaraba.ToString ())) {
					aracrenkleristring = PlayerPrefs.GetString ("aracrenkleri" + hangiaraba.ToString ());
					for (int i = 0; i < 8; i++) {
						aracrenkleriacikolanlar [i] = Int32.Parse (aracrenkleristring.Substring (i, 1));
						if (aracrenkleriacikolanlar [i] == 1) {
							renkkilitleri [i].SetActive (false);
						} else {
							renkkilitleri [i].SetActive (true);

						}
					}
				} else {
					aracrenkleristring = "00000000";
					for (int i = 0; i < 8; i++) {
						aracrenkleriacikolanlar [i] = 0;
						renkkilitleri [i].SetActive (true);
					}
				}
			}
			if (hangiaraba > 13) {
				boyabutton.GetComponent<Button> ().interactable = false;
			} else {
				boyabutton.GetComponent<Button> ().interactable = true;
			}

		} else {
			inappbutton ();
			errorsound.Play ();
		}

	}
	public void gunlukgiris(){
		anim.Play ("girispaneltersi");
		anim2.Play ("ustimagetersi");
		nextanim.Play ("nextbuttontersi");
		gunlukgirisanim.Play ("gunlukgiristersi");
		hediyeanim.Play ("hediyebuttontersi");
		gunlukpanelanim.Play("gunlukpanelduzu");

	}
	public void gunlukgiristersi(){
		gunlukpanelanim.Play ("gunlukpaneltersi");
		anim.Play ("girispanelduzu");
		anim2.Play ("ustimageduzu");
		nextanim.Play ("nextbuttonduzu");
		gunlukgirisanim.Play ("gunlukgirisduzu");
		hediyeanim.Play ("hediyebuttonduzu");
	}

	/// <summary>
	/// Opens the gift panel. The video button works only while a video is ready and none has been
	/// used; the social buttons stay enabled until their one-time reward has been claimed.
	/// </summary>
	public void hediyebutton(){
		admobscript.bannerac ();
		clicksound.Play ();
		anim.Play ("girispaneltersi");
		nextanim.Play ("nextbuttontersi");
		hediyeanim.Play ("hediyebuttontersi");
		hediyepanelianim.Play ("hediyepaneliduzu");
		if (admobscript.rewardedhazirmi () && videoreklambikere) {
			hediyevideobutton.GetComponent<Button> ().interactable = true;
		} else {
			hediyevideobutton.GetComponent<Button> ().interactable = false;
		}
		if (!PlayerPrefs.HasKey ("facebookbutton")) {
			facebookbutton.GetComponent<Button> ().interactable = true;
		}
		if (!PlayerPrefs.HasKey ("youtubebutton")) {
			youtubebutton.GetComponent<Button> ().interactable = true;
		}
    }


	public void hediyebuttontersi(){
		admobscript.bannerkapat ();
		clicksound.Play ();
		anim.Play ("girispanelduzu");
		nextanim.Play ("nextbuttonduzu");
		hediyeanim.Play ("hediyebuttonduzu");
		hediyepanelianim.Play ("hediyepanelitersi");
	}


	public void sharebuttonfacebook(){

			StartCoroutine (PostFBScreenshot ());
	
	}
	public void sharebuttonwhatsapp(){

			StartCoroutine(PostWhatsappScreenshot());

	}
			public void sharebutton2(){

				StartCoroutine(PostScreenshot());

	}
	/// <summary>
	/// Hides the garage controls and opens the share view; setting hangimenu to 2 and
	/// shareiconacikmi lets backbutton undo this.
	/// </summary>
	public void sharebutton(){
		admobscript.bannerkapat ();
		menuvideobuttongercek.SetActive (false);
		menuvideobutton.SetActive (false);
		shareiconacikmi = true;
		solbutonsaga.Play ("solbutonsagatersi");
		sagbutonsola.Play ("sagbutonsolatersi");
		coloranim.Play ("colorbuttontersi");
		sharebuttonanim.Play ("sharebuttontersi");
		nextanim.Play ("nextbuttontersi");
		anim2.Play ("ustimagetersi");
		hangimenu = 2;
		sharebutton2anim.Play ("sharebutton2duzu");
		if (sonmenu == 1) {
			renkanim.Play ("renklertersi");
			reflectiveanim.Play ("reflectivetersi");
		} else if (sonmenu == 2) {
			manevraanim.Play ("manevratersi");
		} else if (sonmenu == 3) {
			kornaanim.Play ("kornatersi");
		}
		sonmenu = 0;
		supercarlogo.SetActive (true);

	}


	/// <summary>
	/// Opens the map list in single-player mode, with different animations depending on whether it
	/// was opened from the garage (hanginext false) or from the start screen.
	/// </summary>
	public void bolumegirisdeneme(){
		admobscript.bannerkapat ();
		menuvideobuttongercek.SetActive (false);
		menuvideobutton.SetActive (false);

		PlayerPrefs.SetInt ("multiplayeroyunmu", 0);
		haritaarkaplan.SetActive (true);
		multiplayeroyunmu = 0;
		clicksound.Play ();
		if (hanginext == false) {
			hangimenu = 1;
			nextbutton2.Play ("scroolviewduzu");
			solbutonsaga.Play ("solbutonsagatersi");
			sagbutonsola.Play ("sagbutonsolatersi");
			coloranim.Play ("colorbuttontersi");
			sharebuttonanim.Play ("sharebuttontersi");
			nextanim.Play ("nextbuttontersi");
			anim2.Play ("ustimagetersi");
		} else {
			nextanim.Play ("nextbuttontersi");
			anim2.Play ("ustimagetersi");
			anim.Play ("girispaneltersi");
			hediyeanim.Play ("hediyebuttontersi");
			backbutonanim.Play ("backbuttonduzu");
			hangimenu = 1;
			nextbutton2.Play ("scroolviewduzu");
		}

	}


	/// <summary>
	/// Restarts the spin timer: saves now as the last spin time and sets gerisayim back to 21600,
	/// so sayim counts down from 6 hours.
	/// </summary>
	public void gunlukgiristakemoney(){
		gerisayimsaniye = 0;
		PlayerPrefs.SetString ("eskisistemsaati", DateTime.Now.ToString("HH:mm:ss"));
		PlayerPrefs.SetString ("eskisistemtarihi", DateTime.Now.ToString("MM/dd/yyyy"));
		gerisayim = 86400 / 4 - gerisayimsaniye;
		gerisayimbutton.interactable = false;
	}
	/// <summary>
	/// Only starts waiting when money covers the stake (1000 times the tier); the fee itself is
	/// taken when the countdown ends in Update.
	/// </summary>
	public void multiplayerbutton(int hangimulti){
		clickcal ();
		kacparalikmulti = hangimulti;
		if (money >= hangimulti * 1000) {
			PlayerPrefs. SetInt ("hangimulti", hangimulti);
			waitingimage.SetActive (true);
			waitingtext.text = Language.Get ("waitingplayer");
		} else {
			inappbutton ();
			errorsound.Play ();
		}
	}

	/// <summary>
	/// Opens the store panel; its video button is enabled under the same rule as the other video
	/// buttons.
	/// </summary>
	public void inappbutton(){
		clicksound.Play ();
		haritaarkaplan.SetActive (true);
		inappobject.SetActive (true);
		if (admobscript.rewardedhazirmi () && videoreklambikere) {
			inappvideobutton.GetComponent<Button> ().interactable = true;
		} else {
			inappvideobutton.GetComponent<Button> ().interactable = false;
		}
	}
	public void inappcarpi(){
		clicksound.Play ();
		haritaarkaplan.SetActive (false);
		inappobject.SetActive (false);
	}

	/// <summary>
	/// The reward for these videos is paid later in videoizlendiadmobad, using hangivideoizlendi as
	/// the multiplier.
	/// </summary>
	public void videoizle(){
		arabavideosumuizlendi = false;
		hangivideoizlendi = 1;
		ShowRewardedAd ();

	}
	public void videoizle3000(){
		arabavideosumuizlendi = false;
		hangivideoizlendi = 3;
		ShowRewardedAd ();
	}
	public void inappremoveadstamam(){
		admobscript.reklamsatinalindiyap ();
	}

	public void inapp1(){
		clickcal ();
	}

	/// <summary>
	/// Each store purchase first sets inappbikere to false, so the next ProcessPurchase callback
	/// applies exactly one reward.
	/// </summary>
	public void inapp2(){
		inappbikere = false;
		controller.InitiatePurchase ("50.000gold");
		clickcal ();

	}
	public void inapp3(){
		inappbikere = false;
		controller.InitiatePurchase ("100.000gold");
		clickcal ();
	}
	public void inapp4(){
		inappbikere = false;
		controller.InitiatePurchase ("500.000gold");
		clickcal ();
	}
	public void inapp5(){
		inappbikere = false;
		controller.InitiatePurchase ("1.000.000gold");
		clickcal ();
	}
	public void inappremoveads(){
		clickcal ();
		ShowRewardedAd ();
	}
	public void inappallcars(){
		inappbikere = false;
		controller.InitiatePurchase ("allcars");
	}

	/// <summary>
	/// Opens a page in the installed app if there is one, otherwise a store page. The 5000 coins
	/// are paid once, and the saved key keeps the button disabled later.
	/// </summary>
	public void facebooklike(){
		if (IsAppInstalled ("com.facebook.katana")) {
			Application.OpenURL ("fb://page/100000000000001");
		} else {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.melnetor.realhighwayrace");
		}
		PlayerPrefs.SetInt ("facebookbutton", 1);
		facebookbutton.GetComponent<Button> ().interactable = false;
		moneydatabase (5000);

	}
	/// <summary>
	/// Starts a chosen map if it is unlocked. The stage is kacincisehir % 5 + 3; for example map 7
	/// gives 7 % 5 + 3 = 5. Scene 8 then reads the saved keys.
	/// </summary>
	public void citybuttons(int kacincisehir){
		if (kacinciharitaacik >=kacincisehir) {
			PlayerPrefs.SetInt ("multiplayeroyunmu", 0);
			multiplayeroyunmu = 0;
			admobscript.bolumayarla (0);
			admobscript.reklamisagasagiayarla();
			admobscript.bannerac ();
			PlayerPrefs.SetInt ("kacincisehir", kacincisehir);
			clicksound.Play ();
			PlayerPrefs.SetInt ("kacinciaraba", hangiaraba);
			PlayerPrefs.SetInt ("hangibolumyuklenecek", kacincisehir % 5 + 3);
			PlayerPrefs.SetInt ("kacinciharitaoynanan", kacincisehir);
			SceneManager.LoadSceneAsync (8);
		}else{
			errorsound.Play ();
		}

	}
	/// <summary>
	/// Same as citybuttons, but always starts the highest unlocked map.
	/// </summary>
	public void startbutton(){
		admobscript.bolumayarla (0);
		PlayerPrefs.SetInt ("multiplayeroyunmu", 0);
		multiplayeroyunmu = 0;
		PlayerPrefs.SetInt ("kacincisehir", kacinciharitaacik);
		clicksound.Play ();
		PlayerPrefs.SetInt ("kacinciaraba", hangiaraba);
		PlayerPrefs.SetInt ("hangibolumyuklenecek", kacinciharitaacik%5+3);
		PlayerPrefs.SetInt ("kacinciharitaoynanan", kacinciharitaacik);
		admobscript.reklamisagasagiayarla();
		admobscript.bannerac ();
		SceneManager.LoadSceneAsync (8);
	}

	/// <summary>
	/// Called once per second from Awake. It takes one second off gerisayim and formats what is
	/// left; for example 3661 becomes 3660, shown as 01:01:00. When zero is reached it shows the
	/// spin label and enables the button.
	/// </summary>
	private void sayim(){
		if (gerisayim > 0) {
			gerisayim = gerisayim - 1;
			saat = gerisayim / 3600;
			dakika = (gerisayim - (saat * 3600)) / 60;
			saniye = (gerisayim-((saat * 3600)+(dakika * 60)));
			gerisayimtext = string.Format ("{0:00}:{1:00}:{2:00}", saat, dakika, saniye);
			gerisayimtextcanvas.text = gerisayimtext;
			moregametext.text = gerisayimtext;
		} else {
			gerisayimtext = Language.Get ("spin");
			gerisayimtextcanvas.text = gerisayimtext;
			gerisayimbutton.interactable =true;
			moregametext.text = gerisayimtext;
		}
	}
	/// <summary>
	/// Adds to both the saved value and the field and refreshes the label, so the displayed money
	/// and the saved money stay equal.
	/// </summary>
	public void moneydatabase(int paraekleme){

		if (PlayerPrefs.HasKey ("money")) {
			PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") + paraekleme);
		} else {
			PlayerPrefs.SetInt ("money",paraekleme);
		}
		money += paraekleme;
		moneytext.text = money.ToString ();
	}
	/// <summary>
	/// Does not check the balance; callers compare money to the price before calling.
	/// </summary>
	public void moneydatabaseeksilt(int paracikarma){
		PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") - paracikarma);
		money -= paracikarma;
		moneytext.text = money.ToString ();
	}
	public void clickcal(){
		clicksound.Play ();
	}
	public void errorcal(){
		inappbutton ();
		errorsound.Play ();
	}
	public void cashcal(){
		cashsound.Play ();
	}
	public void awardcal(){
		award1sound.Play ();
	}
	public void butunarabalariac(){
		// Unlocks every car in memory and in the saved string, which has one '1' per car (18
		// digits).
		PlayerPrefs.SetString ("hangiarabalaracik","111111111111111111");
		for (int i = 0; i < kacarabavar; i++) {
			hangiarabalaracik [i] = 1;
		}
	}
	public void ShowRewardedAd()
	{
		admobscript.rewardedgoster ();
	}


	/// <summary>
	/// Both rate handlers close the prompt and add one to the in-memory count, so the same count
	/// does not bring the prompt back in this scene.
	/// </summary>
	public void ratepleasekapat(){
		ratepleaseobject.SetActive (false);
		menukacincigiris = menukacincigiris + 1;
	}
	public void ratepleaseokey(){
		PlayerPrefs.SetInt ("rateyapildimi",1);
		ratepleaseobject.SetActive (false);
		menukacincigiris = menukacincigiris + 1;
		Application.OpenURL ("market://details?id=com.melnetor.realhighwayrace");
	}


	public void videohaziradmobad(){
		menuvideohazirmi = true;
	}
	/// <summary>
	/// Reward callback. When a car video was chosen, it unlocks the selected car the same way
	/// buybutton does, without payment; otherwise it pays coins and counts the video.
	/// </summary>
	public void videoizlendiadmobad(){
		if (arabavideosumuizlendi) {
			cashsound.Play ();
			hangiarabalaracik [hangiaraba - 1] = 1;
			if (hangiaraba < 14) {
				arabarenkmaterials [hangiaraba - 1].SetColor ("_Color", Color.white);
				arabarenkmaterials [hangiaraba - 1].SetColor ("_SpecColor", new Color32(62, 62, 62, 128));
				reflectivecolor = new Color (0.7f, 0.7f, 0.7f);
				arabarenkmaterials [hangiaraba - 1].SetColor ("_ReflectColor", reflectivecolor);
				PlayerPrefs.SetInt ("arabarengi", 1);
			}
			hangiarabalaracik [hangiaraba - 1] = 1;
			hangiarabalaracikstring = string.Empty;
			for (int i = 0; i < kacarabavar; i++) {
				hangiarabalaracikstring += hangiarabalaracik [i].ToString ();
			}

			PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
			kilitresmiobject.SetActive (false);
			coloranim.Play ("colorbuttonduzu");
			if (multiplayeroyunmu == 2) {
				nextanim.Play ("nextbuttonduzu");
				sharebuttonanim.Play ("sharebuttonduzu");
			}
			PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
			if (hangiaraba < 14) {
				if (PlayerPrefs.HasKey ("aracrenkleri" + hangiaraba.ToString ())) {
					aracrenkleristring = PlayerPrefs.GetString ("aracrenkleri" + hangiaraba.ToString ());
					for (int i = 0; i < 8; i++) {
						aracrenkleriacikolanlar [i] = Int32.Parse (aracrenkleristring.Substring (i, 1));
						if (aracrenkleriacikolanlar [i] == 1) {
							renkkilitleri [i].SetActive (false);
						} else {
							renkkilitleri [i].SetActive (true);

						}
					}
				} else {
					aracrenkleristring = "00000000";
					for (int i = 0; i < 8; i++) {
						aracrenkleriacikolanlar [i] = 0;
						renkkilitleri [i].SetActive (true);
					}
				}
			}
			if (hangiaraba > 13) {
				boyabutton.GetComponent<Button> ().interactable = false;
			} else {
				boyabutton.GetComponent<Button> ().interactable = true;
			}

		} else {
			// After a coin video, all video buttons are disabled for the rest of this scene.
			videoreklambikere = false;
			menuvideobuttongercek.SetActive (false);
			inappvideobutton.GetComponent<Button> ().interactable = false;
			hediyevideobutton.GetComponent<Button> ().interactable = false;
			menuvideohazirmi = false;
			videoizlendimi = true;
			// Pays 1000 coins times the multiplier, for example 3000 after videoizle3000.
			moneydatabase (1000*hangivideoizlendi);
			award1sound.Play ();
			kacvideoizlendi = kacvideoizlendi + 1;
			textvideoust.text = kacvideoizlendi.ToString ();
			PlayerPrefs.SetInt ("kacvideo", kacvideoizlendi);
			// On exactly the 100th video, car 14 is unlocked and saved, then scene 1 is reloaded
			// so the menu is rebuilt with it.
			if (kacvideoizlendi == 100) {
				hangiarabalaracik [13] = 1;
				hangiarabalaracikstring = string.Empty;
				for (int i = 0; i < kacarabavar; i++) {
					hangiarabalaracikstring += hangiarabalaracik [i].ToString ();
				}
				PlayerPrefs.SetString ("hangiarabalaracik", hangiarabalaracikstring);
				SceneManager.LoadSceneAsync (1);
			}

		}
	}
	/// <summary>
	/// A closed video also uses up this scene's single video chance and hides every video button.
	/// </summary>
	public void videokapatildi(){
		videoreklambikere = false;
		menuvideobuttongercek.SetActive (false);
		menuvideobutton.SetActive (false);
		menuvideohazirmi = false;
		inappvideobutton.GetComponent<Button> ().interactable = false;
		hediyevideobutton.GetComponent<Button> ().interactable = false;
	}
	/// <summary>
	/// Asks the Android package manager for a launch intent for the package; null, or an exception
	/// that is logged, counts as not installed.
	/// </summary>
	public bool IsAppInstalled(string bundleID) {
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");

		Debug.Log(" ********LaunchOtherApp ");
		AndroidJavaObject launchIntent = null;
		try{
			launchIntent = packageManager.Call <AndroidJavaObject>("getLaunchIntentForPackage",bundleID);
		}catch(Exception e){
			Debug.Log("exception"+e.Message);
		}


		if(launchIntent == null)
			return false;
		return true;
	}
	/// <summary>
	/// Enters multiplayer mode: hides the waiting view, shows the garage arrows and countdown, and
	/// locks the back and store buttons until multiplayerbitir unlocks them.
	/// </summary>
	public void multiplayerbaslat(){
		multiplayeroyunmu = 1;
		PlayerPrefs.SetInt ("multiplayeroyunmu", 1);
		hangimenu = 0;
		hanginext = false;
		waitingimage.SetActive (false);
		multiplayerprogressbikere = false;
		solbutonsaga.Play ("solbutonsagaduzu");
		sagbutonsola.Play ("sagbutonsoladuzu");
		coloranim.Play ("colorbuttonduzu");
		backbutonanim.Play ("backbuttonduzu");
		multiplayeranim.Play ("multiplayeranimationtersi");
		countdownmultiplayer.SetActive (true);
		backbuttonmultiplayer.GetComponent<Button> ().interactable = false;
		inappbuttonmultiplayer.GetComponent<Button> ().interactable = false;
		digeroyuncugeldimi = true;
	}
	public void leaderbordgoster(){
		PlayGamesPlatform.Instance.ShowLeaderboardUI ("LEADERBOARD_ID");
	}
	public void ratebutton(){
		Application.OpenURL("market://details?id=com.melnetor.realhighwayrace");
	}


	/// <summary>
	/// While the countdown runs, this ends the whole multiplayer view; otherwise it only cancels
	/// the waiting screen. Both paths restore mode 2.
	/// </summary>
	public void multiplayerkontrol(){
		if (digeroyuncugeldimi == true) {
			multiplayerbitir ();
			digeroyuncugeldimi = false;
			PlayerPrefs.SetInt ("multiplayeroyunmu", 2);
			multiplayeroyunmu = 2;
		} else {
			digeroyuncugeldimi = false;
			multiplayerprogressiptal ();
			PlayerPrefs.SetInt ("multiplayeroyunmu", 2);
			multiplayeroyunmu = 2;
		}
	}
	public void multiplayerprogressiptal(){
		waitingimage.SetActive (false);
		multiplayerprogressbikere = false;
		PlayerPrefs.SetInt ("multiplayeroyunmu", 2);
		multiplayeroyunmu = 2;
	}

	/// <summary>
	/// Undoes multiplayerbaslat: closes any open submenu, brings back the start panels, unlocks the
	/// buttons and resets the countdown to 20 seconds for the next attempt.
	/// </summary>
	public void multiplayerbitir(){
		PlayerPrefs.SetInt ("multiplayeroyunmu", 2);
		multiplayeroyunmu = 2;
		hangimenu = 0;
		hanginext = false;
		multiplayerprogressiptal ();
		countdownmultiplayer.SetActive (false);
		solbutonsaga.Play ("solbutonsagatersi");
		sagbutonsola.Play ("sagbutonsolatersi");
		coloranim.Play ("colorbuttontersi");
		if (sonmenu == 1) {
			renkanim.Play ("renklertersi");
			reflectiveanim.Play ("reflectivetersi");
		} else if (sonmenu == 2) {
			manevraanim.Play ("manevratersi");
		} else if (sonmenu == 3) {
			kornaanim.Play ("kornatersi");
		}
		nextanim.Play ("nextbuttonduzu");
		anim.Play ("girispanelduzu");
		hediyeanim.Play ("hediyebuttonduzu");
		backbutonanim.Play ("backbuttontersi");
		backbuttonmultiplayer.GetComponent<Button> ().interactable = true;
		inappbuttonmultiplayer.GetComponent<Button> ().interactable = true;


		digeroyuncugeldimi=false;
		digeroyuncuzaman=20f;

	}
	public void multiplayerpaneli(){
		if (IsAppInstalled ("com.facebook.katana")) {
			Application.OpenURL("fb://page/100000000000002");
		} else {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.melnetor.realhighwayrace");
		}
	}
	public void multiplayerpanelitersi(){
		admobscript.bannerkapat ();
		nextanim.Play ("nextbuttonduzu");
		anim.Play ("girispanelduzu");
		hediyeanim.Play ("hediyebuttonduzu");
		multiplayeranim.Play ("multiplayeranimationtersi");
	}
	public void multiplayercarpi(){
		multiplayerprogressiptal ();
	}
	public void arabavideosuizle(){
		arabavideosumuizlendi = true;
		ShowRewardedAd ();
	}
	/// <summary>
	/// The "tamam" handlers change only PlayerPrefs, not the money field, and then reload scene 1
	/// so Awake reads the new balance.
	/// </summary>
	public void inapp1tamam(){
		if (PlayerPrefs.HasKey ("money")) {
			PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") + 10000);
		} else {
			PlayerPrefs.SetInt ("money",10000);
		}
		SceneManager.LoadSceneAsync (1);
	}
	public void inapp2tamam(){
		if (PlayerPrefs.HasKey ("money")) {
			PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") + 50000);
		} else {
			PlayerPrefs.SetInt ("money",50000);
		}
		SceneManager.LoadSceneAsync (1);
	}
	public void inapp3tamam(){

		if (PlayerPrefs.HasKey ("money")) {
			PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") + 100000);
		} else {
			PlayerPrefs.SetInt ("money",100000);
		}
		SceneManager.LoadSceneAsync (1);
	}
	public void inapp4tamam(){

		if (PlayerPrefs.HasKey ("money")) {
			PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") + 500000);
		} else {
			PlayerPrefs.SetInt ("money",500000);
		}
		SceneManager.LoadSceneAsync (1);
	}
	public void inapp5tamam(){

		if (PlayerPrefs.HasKey ("money")) {
			PlayerPrefs.SetInt ("money",PlayerPrefs.GetInt ("money") + 1000000);
		} else {
			PlayerPrefs.SetInt ("money",1000000);
		}
		SceneManager.LoadSceneAsync (1);
	}
	public void inapp6tamam(){
	}
	/// <summary>
	/// Both car-pack products end here: every car is unlocked in the saved string, then the scene
	/// reloads.
	/// </summary>
	public void inapp7tamam(){
		PlayerPrefs.SetString ("hangiarabalaracik","111111111111111111");
		SceneManager.LoadSceneAsync (1);
	}
	public void refresh(){
		clicksound.Play ();
		if (!PlayerPrefs.HasKey ("removeadsmi")) {
		}
		if (!PlayerPrefs.HasKey ("butunarabalaracildimi")) {
		}
	}

	public void youtobebutton(){
		PlayerPrefs.SetInt ("youtubebutton", 1);
		youtubebutton.GetComponent<Button> ().interactable = false;
		moneydatabase (3000);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.melnetor.realhighwayrace");
	}

	public void noadsbutton(){
		inappbikere = false;
		controller.InitiatePurchase ("removeads");
	}
	/// <summary>
	/// Returns at most the first 80 characters of the response body for status codes 200 to 298,
	/// and an empty string when the request fails.
	/// </summary>
	public string GetHtmlFromUri (string resource)
	{
		string html = string.Empty;
		HttpWebRequest req = (HttpWebRequest)WebRequest.Create (resource);

		try
		{
			using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse ()) {
				bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
				if (isSuccess)
				{
					using (StreamReader reader = new StreamReader (resp.GetResponseStream ())) {
						// The buffer has a fixed size of 80; a shorter body leaves '\0' characters
						// in the tail, and these are appended as well.
						char[] cs = new char[80];
						reader.Read (cs, 0, cs.Length);
						foreach (char ch in cs)
						{
							html += ch;
						}
					}
				}
			}
		}
		catch
		{
			return string.Empty;
		}
		return html;
	}
	//localize fonksiyonu

	void dilayarla(){
		// Fills localised labels by fixed index; the array must have at least 33 entries. Indexes
		// 2 and 9 to 17 are not set here.
		localizetextler[0].text = Language.Get ("click_to_start");
		localizetextler[1].text = Language.Get ("settings");
		localizetextler[3].text = Language.Get ("cars");
		localizetextler[4].text = Language.Get ("next");
		localizetextler[5].text = Language.Get ("watch");
		localizetextler[6].text = Language.Get ("like");
		localizetextler[7].text = Language.Get ("allcars");
		localizetextler[8].text = Language.Get ("music");
		localizetextler [18].text = Language.Get ("buy");
		localizetextler [19].text = Language.Get ("watch_a_video");
		localizetextler [20].text = Language.Get ("like_facebook");
		localizetextler [21].text = Language.Get ("spin");
		localizetextler [22].text = Language.Get ("paint");
		localizetextler [23].text = Language.Get ("send");
		localizetextler [24].text = Language.Get ("send_friend");
		localizetextler [25].text = Language.Get ("power");
		localizetextler [26].text = Language.Get ("handling");
		localizetextler [27].text = Language.Get ("brake");
		localizetextler [28].text = Language.Get ("sound");
		localizetextler [29].text = Language.Get ("controls");
		localizetextler [30].text = Language.Get ("next");
		localizetextler [31].text = Language.Get ("rateplease");
		localizetextler [32].text = Language.Get ("allcarsmenu");
	}
	/// <summary>
	/// The three screenshot coroutines are identical: after the frame finishes, they copy the
	/// screen into an RGB24 texture and destroy it.
	/// </summary>
	IEnumerator PostFBScreenshot ()
	{
		// We should only read the screen after all rendering is complete
		yield return new WaitForEndOfFrame ();

		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D (width, height, TextureFormat.RGB24, false);

		// Read the screen contents into the texture
		tex.ReadPixels (new Rect (0, 0, width, height), 0, 0);
		tex.Apply ();
		Destroy (tex);
	}




	IEnumerator PostWhatsappScreenshot ()
	{
		// We should only read the screen after all rendering is complete
		yield return new WaitForEndOfFrame ();

		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D (width, height, TextureFormat.RGB24, false);

		// Read the screen contents into the texture
		tex.ReadPixels (new Rect (0, 0, width, height), 0, 0);
		tex.Apply ();
		Destroy (tex);
	}


	IEnumerator PostScreenshot ()
	{
		// We should only read the screen after all rendering is complete
		yield return new WaitForEndOfFrame ();

		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D (width, height, TextureFormat.RGB24, false);


		// Read the screen contents into the texture
		tex.ReadPixels (new Rect (0, 0, width, height), 0, 0);
		tex.Apply ();
		Destroy (tex);
		}
	//odeme fonksiyonları
	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
	{
		// Purchasing has succeeded initializing. Collect our Purchasing references.

		// Overall Purchasing system, configured with products for this application.
		this.controller = controller;
		// Store specific subsystem, for accessing device-specific store features.
		this.extensions = extensions;
	}


	public void OnInitializeFailed(InitializationFailureReason error)
	{
		// Purchasing set-up has not succeeded.
	}

	/// <summary>
	/// Matches the product id to its reward. inappbikere lets only the first callback after a
	/// purchase start pay out, and the id must equal the one registered in Awake.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
	{
		switch (e.purchasedProduct.definition.id.ToString()) {
		case "50.000gold":
			if (inappbikere == false) {
				inappbikere = true;
				inapp2tamam ();
			}
			break;
		case "100.000gold":
			if (inappbikere == false) {

				inappbikere = true;
				inapp3tamam ();

			}
			break;
		case "500.000gold":
			if (inappbikere == false) {
				inappbikere = true;
				inapp4tamam ();
			}
			break;
		case "1.000.000gold":
			if (inappbikere == false) {
				inappbikere = true;
				inapp5tamam ();
			}
			break;
		case "allcars":
			if (inappbikere == false) {
				inappbikere = true;
				inapp7tamam ();
			}
			break;
		case "allcars5dollar":
			if (inappbikere == false) {
				
				inappbikere = true;
				inapp7tamam ();
			}
			break;
		case "removeads":
			if (inappbikere == false) {
				inappbikere = true;
				inappremoveadstamam (); 
			}
			break;
		}

		// Every purchase is reported as complete, including unknown ids and callbacks that the
		// guard skipped.
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
	{
	}
}
