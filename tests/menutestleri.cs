/*
 * Drives the main menu through the oyun helpers. Each test calls baslat with pref lines written as
 * "type name=value", issues commands with yap, and checks three things: the console lines those
 * commands print ("show", "hide", "anim name: clip", "sound", "text name: value", "pref", "scene",
 * "url"), the saved PlayerPrefs, and components found by name. Within a test, state carries from
 * call to call through the prefs file, UIManagerMenu.hangiaraba and Engine.scene. Tests add a
 * product id to UnityPurchasing.paid before buying it to have the stubbed store answer it paid.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class menutestleri {

	const string tumarabalar = "string hangiarabalaracik=111111111111111111";

	[Fact]
	public void start_writes_the_defaults_and_loads_the_menu () {
		// With only the control pref given, start must print scene 0, then the default prefs in
		// exactly this order, then scene 1.
		var cikti = oyun.baslat ("int kontrolsensor=1");
		Assert.Contains ("scene 0\npref starttobeginmi = 1\npref ilkacilis = 1\npref menukacincigiris = 0\npref multiplayeroyunmu = 5\npref kacincireklam = 2\npref kacinciharitaacik = 1\nscene 1\n", cikti);
		Assert.Equal (1, Engine.scene);
		Assert.Equal (1, QualitySettings.GetQualityLevel ());
		Assert.Equal (1, PlayerPrefs.GetInt ("kontrolsensor"));
		// The AdmobAds singleton has to be the very component on the admobads object, or
		// Assert.Same fails.
		Assert.Same (AdmobAds.Instance, oyun.parca<AdmobAds> ("admobads"));
	}

	[Fact]
	public void menu_restores_the_player_and_shows_the_mission () {
		// aracrenkleri1 "10000000" opens colour slot 0 of car 1 only, since yeniden resets
		// hangiaraba to 1. So renkkilitleri[0] hides and [1] stays shown, and each saved slider
		// value lands on both its audio source and its slider.
		var cikti = oyun.baslat ("int money=1234", "string aracrenkleri1=10000000", "float mSlider=0.4", "float sSlider=0.6", "int kontrolsensor=1",
			"int language=1", "string LanguageCode=TR", "int kacinciharitaacik=4");
		Assert.Equal ("1234", oyun.yazi ("moneytext"));
		Assert.False (oyun.bul ("renkkilitleri[0]").activeSelf);
		Assert.True (oyun.bul ("renkkilitleri[1]").activeSelf);
		Assert.Equal (0.4f, oyun.parca<AudioSource> ("musicobject").volume);
		Assert.Equal (0.4f, oyun.parca<Slider> ("mSlider").value);
		Assert.Equal (0.6f, oyun.parca<AudioSource> ("clicksound").volume);
		Assert.Equal ((Color)new Color32 (251, 165, 0, 255), oyun.parca<Image> ("accimage").color);
		// LanguageCode=TR selects the TR sprite and makes Language.Get read
		// Resources/Languages/TR.txt, so the localized texts come out in Turkish.
		Assert.Equal ("TR", oyun.parca<Image> ("dilbutton").sprite.name);
		Assert.Equal ("AYARLAR", oyun.yazi ("localizetextler[1]"));
		// These four texts are what kacinciharitaacik=4 yields; they pin the mission values for
		// that pref.
		Assert.Equal ("4", oyun.yazi ("gorevkonum"));
		Assert.Equal ("6 KM", oyun.yazi ("gorevyol"));
		Assert.Equal ("120 SECONDS", oyun.yazi ("gorevsure"));
		Assert.Equal ("3", oyun.yazi ("gpskacincisehir"));
		// Start ends by hiding the banner, and the stubbed Play Games sign-in answers no, so its
		// icon stays off.
		Assert.EndsWith ("hide banner\n", cikti);
		Assert.False (oyun.bul ("iconplaygamesobject").activeSelf);
		Assert.Equal (2, PlayerPrefs.GetInt ("starttobeginmi"));
		// With no saved spin time the countdown runs from six hours (21600 s); one second later it
		// shows 21599 s as 05:59:59.
		Assert.Contains ("text gerisayimtextcanvas: 05:59:59", oyun.yap ("wait 1"));
		// After 2.3 s in all, the two headlight flares blink out of step: exactly one is on, and
		// 0.3 s later both have swapped.
		oyun.yap ("wait 1.3");
		var sol = oyun.parca<LensFlare> ("solfar");
		var sag = oyun.parca<LensFlare> ("sagfar");
		Assert.NotEqual (sol.enabled, sag.enabled);
		var once = sol.enabled;
		oyun.yap ("wait 0.3");
		Assert.NotEqual (once, sol.enabled);
		Assert.NotEqual (sol.enabled, sag.enabled);
	}

	[Fact]
	public void unlocked_cars_string_is_padded_when_short () {
		// A two-character unlock string must be padded, not indexed past its end: car 18 reads as
		// locked, while car 2 takes the second "1" and shows no lock.
		oyun.baslat ("string hangiarabalaracik=11");
		Assert.Contains ("show kilitresmi", oyun.yap ("arabadegistir 18"));
		Assert.Contains ("hide kilitresmi", oyun.yap ("arabadegistir 2"));
	}

	[Fact]
	public void first_touch_opens_the_panels_and_later_ones_do_nothing () {
		// The first touch hides the title items and plays the four opening clips in this order; a
		// second touch prints nothing.
		oyun.baslat ();
		var cikti = oyun.yap ("touch");
		Assert.Contains ("hide supercarlogo\nhide touchtostart\nanim anim: girispanelduzu\nanim anim2: ustimageduzu\nanim nextanim: nextbuttonduzu\nanim hediyeanim: hediyebuttonduzu\n", cikti);
		Assert.Equal ("", oyun.yap ("touch"));
	}

	[Fact]
	public void garage_shows_each_car_and_goes_on_to_the_map () {
		// kullanilanaraba=4 names the car in use by index, and kacvideo=7 feeds the video counter.
		// With menukacincigiris=3, the rating prompt is expected on the map.
		oyun.baslat ("int kullanilanaraba=4", "int menukacincigiris=3", "int kacvideo=7");
		var cikti = oyun.yap ("garagebutton");
		Assert.Contains ("anim backbutonanim: backbuttonduzu", cikti);
		// hangiaraba starts at 1, so the left arrow is disabled. The right arrow moves to car 2,
		// whose lock and two-video offer appear.
		Assert.Equal ("solbuton is disabled\n", oyun.yap ("clicksol"));
		cikti = oyun.yap ("clicksag");
		Assert.Contains ("hide arabalar[0]\nshow arabalar[1]", cikti);
		Assert.Contains ("show arabaikivideobutton", cikti);
		Assert.Contains ("show kilitresmi", cikti);
		// Each locked car shows its own way to open: car 5 by gold (13.000, with 12 in
		// kilitgpssayi), car 14 by videos out of 100 (7 from the pref), and car 18 by wheel spins
		// out of 10.
		cikti = oyun.yap ("arabadegistir 5");
		Assert.Contains ("show goldimagebuy", cikti);
		Assert.Equal ("13.000", oyun.yazi ("aracfiyatlaritextobject"));
		Assert.Equal ("12", oyun.yazi ("kilitgpssayi"));
		Assert.Contains ("show videoimagebuy", oyun.yap ("arabadegistir 14"));
		Assert.Equal ("7/100", oyun.yazi ("videoimagetext"));
		Assert.Contains ("show sonarabawheelfortune", oyun.yap ("arabadegistir 18"));
		Assert.Equal ("0/10", oyun.yazi ("sonarabawheeltext"));
		cikti = oyun.yap ("arabadegistir 1");
		Assert.Contains ("hide kilitresmi", cikti);
		Assert.Contains ("anim coloranim: colorbuttonduzu", cikti);
		// Back returns to the car in use: index 4 is shown again and hangiaraba becomes 5, one
		// more than the index.
		cikti = oyun.yap ("backbutton");
		Assert.Contains ("show arabalar[4]", cikti);
		Assert.Contains ("hide arabalar[1]", cikti);
		Assert.Equal (5, UIManagerMenu.hangiaraba);
		// A second garage press goes on to the map, where this entry count also brings up the
		// rating prompt.
		cikti = oyun.yap ("garagebutton", "garagebutton");
		Assert.Contains ("show haritaarkaplan", cikti);
		Assert.Contains ("anim nextbutton2: scroolviewduzu", cikti);
		Assert.Contains ("show ratepleaseobject", cikti);
	}

	[Fact]
	public void buying_a_car_unlocks_it_and_takes_its_price () {
		// Car 2 costs 4000 and checks the opened-city count: 5000 money with 4 cities buys it and
		// leaves 1000, while the refused cases below use 3999 money or 3 cities.
		oyun.baslat ("int money=5000", "int kacinciharitaacik=4");
		var cikti = oyun.yap ("garagebutton", "arabadegistir 2", "buybutton");
		Assert.Contains ("sound cashsound", cikti);
		Assert.Contains ("hide kilitresmi", cikti);
		Assert.Equal ("1000", oyun.yazi ("moneytext"));
		Assert.Equal (1000, PlayerPrefs.GetInt ("money"));
		// The unlock string keeps one character per car, car n at index n-1, 18 in all. Buying car
		// 2 writes the full string, with car 1 already "1", though no pref existed before.
		Assert.Equal ("110000000000000000", PlayerPrefs.GetString ("hangiarabalaracik"));
		Assert.Equal (Color.white, UIManagerMenu.Instance.arabarenkmaterials[1].GetColor ("_Color"));
	}

	[Theory]
	[InlineData (3999, 4, 2)]      // money short
	[InlineData (5000, 3, 2)]      // too few cities opened
	[InlineData (999999, 99, 14)]  // car 14 comes only with videos
	public void buying_a_car_is_refused_without_the_money_the_cities_or_for_car_14 (int money, int sehir, int araba) {
		// Each refusal opens the store with the error sound and writes nothing: the money stays
		// and the unlock pref is never created.
		oyun.baslat ($"int money={money}", $"int kacinciharitaacik={sehir}");
		var cikti = oyun.yap ("garagebutton", $"arabadegistir {araba}", "buybutton");
		Assert.Contains ("show inappobject", cikti);
		Assert.Contains ("sound errorsound", cikti);
		Assert.Equal (money, PlayerPrefs.GetInt ("money"));
		Assert.False (PlayerPrefs.HasKey ("hangiarabalaracik"));
	}

	[Fact]
	public void paint_panels_colours_and_reflection () {
		// Each panel button plays the closing clip of the panel shown before it, then its own
		// opening clip, so the order of the expected lines matters.
		oyun.baslat ("int money=1000");
		var boya = oyun.parca<MeshRenderer> ("arabalar[0]").material;
		Assert.Contains ("anim renkanim: renklerduzu\nanim reflectiveanim: reflectiveduzu", oyun.yap ("garagebutton", "renkbutton"));
		Assert.Contains ("anim renkanim: renklertersi\nanim reflectiveanim: reflectivetersi\nanim manevraanim: manevraduzu", oyun.yap ("motorbutton"));
		Assert.Contains ("anim manevraanim: manevratersi\nanim kornaanim: kornaduzu", oyun.yap ("farbutton"));
		// With 1000 money the black colour applies: its slot 0 lock hides, the paint becomes (71,
		// 71, 71) and arabarengi is saved as 2.
		var cikti = oyun.yap ("siyahrenk");
		Assert.Contains ("hide renkkilitleri[0]", cikti);
		Assert.Equal ((Color)new Color32 (71, 71, 71, 255), boya.GetColor ("_Color"));
		Assert.Equal (2, PlayerPrefs.GetInt ("arabarengi"));
		// hSlider sets the reflection colour to a grey of its value: 0.5 gives (0.5, 0.5, 0.5).
		oyun.yap ("beyazrenk", "slide hSlider 0.5");
		Assert.Equal (Color.white, boya.GetColor ("_Color"));
		Assert.Equal (new Color (0.5f, 0.5f, 0.5f), boya.GetColor ("_ReflectColor"));
	}

	[Fact]
	public void a_colour_is_bought_once_then_applied_free_and_refused_for_want_of_money () {
		// Blue on car 1 costs 600 (1000 to 400) and sets the fifth character of aracrenkleri1, the
		// string that keeps car 1's bought colours.
		oyun.baslat ("int money=1000");
		oyun.yap ("garagebutton", "arabadegistir 1", "mavirenk");
		Assert.Equal ("00001000", PlayerPrefs.GetString ("aracrenkleri1"));
		Assert.Equal (400, PlayerPrefs.GetInt ("money"));
		// Reapplying a bought colour costs nothing but still saves it, here arabarengi 6.
		oyun.yap ("beyazrenk", "mavirenk");
		Assert.Equal (400, PlayerPrefs.GetInt ("money"));
		Assert.Equal (6, PlayerPrefs.GetInt ("arabarengi"));
		// Red at 400 money is refused: the store opens, and the money, the saved colour and its
		// slot 3 lock all stay.
		var cikti = oyun.yap ("kirmizirenk");
		Assert.Contains ("show inappobject", cikti);
		Assert.Contains ("sound errorsound", cikti);
		Assert.Equal (400, PlayerPrefs.GetInt ("money"));
		Assert.True (oyun.bul ("renkkilitleri[3]").activeSelf);
		Assert.Equal (6, PlayerPrefs.GetInt ("arabarengi"));
		// After a restart the fifth character is read back, so slot 4 shows unlocked.
		oyun.yeniden ();
		oyun.yap ("garagebutton", "arabadegistir 1");
		Assert.False (oyun.bul ("renkkilitleri[4]").activeSelf);
	}

	[Fact]
	public void headlights_light_when_the_camera_looks_at_the_front_and_go_out () {
		// Run after one frame with the camera at the front, far lights both flares at 0.2 and beam
		// 1; 0.3 s later they are off again.
		oyun.baslat ();
		oyun.yap ("wait 0.02", "far");
		Assert.Equal (.2f, oyun.parca<LensFlare> ("farlar[0]").brightness);
		Assert.Equal (.2f, oyun.parca<LensFlare> ("farlar[1]").brightness);
		Assert.True (oyun.parca<MeshRenderer> ("lightbeam[1]").enabled);
		oyun.yap ("wait 0.3");
		Assert.Equal (0f, oyun.parca<LensFlare> ("farlar[0]").brightness);
		Assert.False (oyun.parca<MeshRenderer> ("lightbeam[1]").enabled);
		// With the follow camera turned 180 degrees, the same command lights only beam 0 and
		// leaves the flares at 0.
		oyun.bul ("kameratakip").transform.Rotate (0f, 180f, 0f);
		oyun.yap ("wait 0.02", "far");
		Assert.Equal (0f, oyun.parca<LensFlare> ("farlar[0]").brightness);
		Assert.True (oyun.parca<MeshRenderer> ("lightbeam[0]").enabled);
	}

	[Fact]
	public void settings_are_applied_saved_and_restored () {
		oyun.baslat ();
		Assert.Contains ("show banner\nsound clicksound\nanim panel2setting: panel2settingsduzu", oyun.yap ("settingbuton"));
		// The music slider sets the music volume and the sound slider the effects, cashsound here.
		// musicclose mutes, soundclose saves sesacikmi 0, graphicfast sets quality level 0, the
		// acceleration button saves kontrolsensor 1, and dilsaga moves from EN to TR.
		oyun.yap ("slide mSlider 0.3", "slide sSlider 0.2", "musicclose", "soundclose", "graphicfast", "acclerationbutton", "dilsaga");
		Assert.Equal (0.3f, oyun.parca<AudioSource> ("musicobject").volume);
		Assert.Equal (0.2f, oyun.parca<AudioSource> ("cashsound").volume);
		Assert.True (oyun.parca<AudioSource> ("musicobject").mute);
		Assert.Equal (0, PlayerPrefs.GetInt ("sesacikmi"));
		Assert.Equal (0, QualitySettings.GetQualityLevel ());
		Assert.Equal (1, PlayerPrefs.GetInt ("kontrolsensor"));
		Assert.Equal ((Color)new Color32 (241, 165, 0, 255), oyun.parca<Image> ("accimage").color);
		Assert.Equal ("TR", oyun.parca<Image> ("dilbutton").sprite.name);
		Assert.Equal ("BAŞLAMAK İÇİN DOKUN", oyun.yazi ("localizetextler[0]"));
		Assert.Contains ("hide banner\nanim panel2setting: panel2settingstersi", oyun.yap ("settingbutontersi"));
		// Every setting must survive a restart on the same prefs file.
		oyun.yeniden ();
		Assert.Equal (0.3f, oyun.parca<AudioSource> ("musicobject").volume);
		Assert.Equal (0.2f, oyun.parca<Slider> ("sSlider").value);
		Assert.True (oyun.parca<AudioSource> ("musicobject").mute);
		Assert.Equal ("AYARLAR", oyun.yazi ("localizetextler[1]"));
		// From TR, dilsaga goes to EN; dilsola then returns to TR, and dilorta selects EN and
		// saves language 0.
		oyun.yap ("musicopen", "soundopen", "graphicgood", "touchbutton", "dilsaga");
		Assert.False (oyun.parca<AudioSource> ("musicobject").mute);
		Assert.Equal (1, QualitySettings.GetQualityLevel ());
		Assert.Equal (0, PlayerPrefs.GetInt ("kontrolsensor"));
		Assert.Equal ("SETTINGS", oyun.yazi ("localizetextler[1]"));
		oyun.yap ("dilsola");
		Assert.Equal ("TR", oyun.parca<Image> ("dilbutton").sprite.name);
		oyun.yap ("dilorta");
		Assert.Equal ("EN", oyun.parca<Image> ("dilbutton").sprite.name);
		Assert.Equal (0, PlayerPrefs.GetInt ("language"));
	}

	[Fact]
	public void wheel_waits_for_its_countdown_then_spins_stops_and_pays () {
		// With fresh prefs no spin is due: the wheel button plays its hint clip and the error
		// sound, and the wheel stays hidden.
		oyun.baslat ();
		var cikti = oyun.yap ("zarbutton");
		Assert.Contains ("anim zartextanim: zartextduzu\nsound errorsound", cikti);
		Assert.DoesNotContain ("show wheelfortune", cikti);
		oyun.baslat (oyun.cevirmesirasi);
		Assert.Contains ("text gerisayimtextcanvas: SPIN", oyun.yap ("wait 1"));
		// A spin shows an interstitial, because ads are not removed. It opens the wheel with its
		// sound and disables the countdown button while the wheel turns.
		cikti = oyun.yap ("zarbutton");
		Assert.Contains ("show interstitial", cikti);
		Assert.Contains ("show wheelfortune", cikti);
		Assert.Contains ("sound casinosound", cikti);
		Assert.False (oyun.parca<Button> ("gerisayimbutton").interactable);
		// Within sixteen seconds the wheel stops and hides, the six-hour countdown restarts and
		// the spin count becomes 1.
		cikti = oyun.yap ("wait 16");
		Assert.Contains ("hide wheelfortune", cikti);
		Assert.Contains ("text gerisayimtextcanvas: 05:59:59", cikti);
		Assert.Equal (1, PlayerPrefs.GetInt ("kacwheelfortune"));
		// The test does not fix the stop angle, so it checks the prize by band: 281.6 to 304.1
		// degrees is the slot answered with award2sound, and any other angle pays money.
		var aci = oyun.bul ("wheelfortuneici").transform.localEulerAngles.z;
		if (aci >= 281.6f && aci <= 304.1f)
			Assert.Contains ("sound award2sound", cikti);
		else
			Assert.True (PlayerPrefs.GetInt ("money") > 0);
	}

	[Theory]
	[InlineData (0f, 2500)]
	[InlineData (355f, 2500)]
	[InlineData (20f, 35000)]
	[InlineData (180f, 1000)]
	[InlineData (340f, 10)]
	[InlineData (290f, 0)]  // all cars offered: the store answers unpaid
	public void wheel_pays_the_prize_of_the_angle_it_stops_at (float aci, int odul) {
		// The test forces the angle and sets the private wheelfortunehiz to 0 by reflection, so
		// the wheel stops on the next frame at exactly that angle. Renaming the field breaks these
		// cases.
		oyun.baslat (oyun.cevirmesirasi);
		oyun.yap ("zarbutton");
		oyun.bul ("wheelfortuneici").transform.localEulerAngles = new Vector3 (0f, 0f, aci);
		typeof (UIManagerMenu).GetField ("wheelfortunehiz", BindingFlags.NonPublic | BindingFlags.Instance).SetValue (UIManagerMenu.Instance, 0f);
		var cikti = oyun.yap ("wait 0.02");
		Assert.Contains ("hide wheelfortune", cikti);
		// 0 and 355 degrees both pay 2500, so that slot spans the 0/360 wrap. 290 falls in the
		// all-cars slot, which the unpaid store turns down: money stays 0 and award2sound plays.
		Assert.Contains (odul == 0 ? "sound award2sound" : "sound award1sound", cikti);
		Assert.Equal (odul, PlayerPrefs.GetInt ("money"));
	}

	[Fact]
	public void tenth_spin_unlocks_the_last_car () {
		// At 9 spins, the due spin is the tenth. The press alone counts it and sets the last
		// character, opening car 18 before the wheel stops.
		oyun.baslat ("int kacwheelfortune=9", oyun.cevirmesirasi[0], oyun.cevirmesirasi[1]);
		oyun.yap ("zarbutton");
		Assert.Equal ("100000000000000001", PlayerPrefs.GetString ("hangiarabalaracik"));
		Assert.Equal (10, PlayerPrefs.GetInt ("kacwheelfortune"));
	}

	[Fact]
	public void countdown_starts_from_the_saved_time () {
		oyun.baslat ();
		// Start saves today's date as MM/dd/yyyy, the format the cases below write back.
		Assert.Equal (DateTime.Now.ToString ("MM/dd/yyyy"), PlayerPrefs.GetString ("eskisistemtarihi"));
		Assert.Contains ("text gerisayimtextcanvas: 05:59:59", oyun.yap ("wait 1"));

		// A saved time one hour earlier must leave 21600 s minus the elapsed time, within 3 s.
		// Example: at 10:00:00 the saved 09:00:00 gives 18000, and 17997 to 18000 is accepted.
		// Before 01:00, Math.Max clamps the saved time to midnight, which keeps it on today's
		// date.
		var simdi = DateTime.Now;
		var once = simdi.Date.AddSeconds (Math.Max (0, simdi.TimeOfDay.TotalSeconds - 3600));
		oyun.baslat ("string eskisistemsaati=" + once.ToString ("HH:mm:ss"), "string eskisistemtarihi=" + once.ToString ("MM/dd/yyyy"));
		oyun.yap ("wait 1");
		var kalan = TimeSpan.ParseExact (oyun.yazi ("gerisayimtextcanvas"), "hh\\:mm\\:ss", CultureInfo.InvariantCulture).TotalSeconds;
		Assert.InRange (kalan, 21600 - (simdi - once).TotalSeconds - 3, 21600 - (simdi - once).TotalSeconds);

		oyun.baslat (oyun.cevirmesirasi);
		oyun.yap ("wait 1");
		Assert.Equal ("SPIN", oyun.yazi ("gerisayimtextcanvas"));
		Assert.True (oyun.parca<Button> ("gerisayimbutton").interactable);

		// spun two days ago at 23:59:59, seen at 03:00: due, whatever the months
		var tz = Environment.GetEnvironmentVariable ("TZ");
		// Picks a whole-hour UTC offset that makes local time 03:xx. Offsets above 14 are folded
		// negative so that the Etc zone exists. Example: at UTC hour 20 the offset is 7; at UTC
		// hour 10 it is 17, folded to -7.
		var fark = (27 - DateTime.UtcNow.Hour) % 24;
		if (fark > 14)
			fark -= 24;
		// Etc/GMT names carry the inverted sign, so +7 is written Etc/GMT-7. ClearCachedData drops
		// the cached local zone so that DateTime.Now follows the new TZ.
		Environment.SetEnvironmentVariable ("TZ", "Etc/GMT" + (fark > 0 ? "-" : "+") + Math.Abs (fark));
		TimeZoneInfo.ClearCachedData ();
		try {
			oyun.baslat ("string eskisistemsaati=23:59:59", "string eskisistemtarihi=" + DateTime.Now.AddDays (-2).ToString ("MM/dd/yyyy"));
			oyun.yap ("wait 1");
			Assert.Equal ("SPIN", oyun.yazi ("gerisayimtextcanvas"));
		} finally {
			// Restores the old zone even on failure, because later tests read local time too.
			Environment.SetEnvironmentVariable ("TZ", tz);
			TimeZoneInfo.ClearCachedData ();
		}
	}

	[Fact]
	public void daily_login_panel_opens_and_closes () {
		// The daily panel hides its own button and the gift button before it opens; closing starts
		// with the panel's closing clip.
		oyun.baslat ();
		Assert.Contains ("anim gunlukgirisanim: gunlukgiristersi\nanim hediyeanim: hediyebuttontersi\nanim gunlukpanelanim: gunlukpanelduzu", oyun.yap ("gunlukgiris"));
		Assert.StartsWith ("anim gunlukpanelanim: gunlukpaneltersi", oyun.yap ("gunlukgiristersi"));
	}

	[Fact]
	public void gifts_pay_once_and_rating_opens_the_store_page () {
		oyun.baslat ("int menukacincigiris=3");
		var cikti = oyun.yap ("hediyebutton");
		Assert.Contains ("show banner", cikti);
		Assert.Contains ("anim hediyepanelianim: hediyepaneliduzu", cikti);
		Assert.True (oyun.parca<Button> ("hediyevideobutton").interactable);
		// The first like pays 5000 into empty money, disables the button and opens the store page,
		// so the second press only reports the disabled button.
		cikti = oyun.yap ("facebooklike", "facebooklike");
		Assert.EndsWith ("text moneytext: 5000\nfacebookbutton is disabled\n", cikti);
		Assert.Contains ("url https://play.google.com/store/apps/details?id=com.melnetor.realhighwayrace", cikti);
		// The other social button adds 3000 (8000 in all). Both buttons stay disabled after the
		// panel is reopened, and after a restart too.
		cikti = oyun.yap ("youtobebutton", "hediyebuttontersi", "hediyebutton");
		Assert.Contains ("text moneytext: 8000", cikti);
		Assert.False (oyun.parca<Button> ("facebookbutton").interactable);
		Assert.False (oyun.parca<Button> ("youtubebutton").interactable);
		oyun.yap ("garagebutton", "garagebutton");
		Assert.True (oyun.bul ("ratepleaseobject").activeSelf);
		// Accepting the prompt hides it, opens the market page and saves rateyapildimi 1; the rate
		// button opens the same kind of page.
		cikti = oyun.yap ("ratepleaseokey");
		Assert.Contains ("hide ratepleaseobject\nurl market://details?id=com.melnetor.realhighwayrace", cikti);
		Assert.Equal (1, PlayerPrefs.GetInt ("rateyapildimi"));
		Assert.Contains ("url market://", oyun.yap ("ratebutton"));
		oyun.yeniden ();
		oyun.yap ("hediyebutton");
		Assert.False (oyun.parca<Button> ("facebookbutton").interactable);
	}

	[Fact]
	public void rewarded_videos_pay_unlock_car_2_and_a_closed_one_pays_nothing () {
		// A video watched to its end pays 1000, counts 1 and disables the gift video button; the
		// two other video buttons add 3000 each.
		oyun.baslat ();
		var cikti = oyun.yap ("videoizle");
		Assert.Contains ("show rewardedvideo", cikti);
		Assert.Contains ("text moneytext: 1000", cikti);
		Assert.Contains ("text textvideoust: 1", cikti);
		Assert.False (oyun.parca<Button> ("hediyevideobutton").interactable);
		Assert.Contains ("text moneytext: 4000", oyun.yap ("videoizle3000"));
		Assert.Contains ("text moneytext: 7000", oyun.yap ("inappremoveads"));
		// The car video on car 2 opens that car at once, and kacvideo shows all three videos were
		// counted.
		oyun.yap ("garagebutton", "arabadegistir 2", "arabavideosuizle");
		Assert.Equal ("110000000000000000", PlayerPrefs.GetString ("hangiarabalaracik"));
		Assert.False (oyun.bul ("kilitresmi").activeSelf);
		Assert.Equal (3, PlayerPrefs.GetInt ("kacvideo"));

		// closeEarly is set after baslat, which clears it, and the stub clears it again after one
		// Show. The reward event is skipped, so nothing is paid, the menu video buttons hide and
		// the store's video button disables.
		oyun.baslat ();
		oyun.yap ("garagebutton");
		RewardedAd.closeEarly = true;
		cikti = oyun.yap ("videoizle");
		Assert.Contains ("hide rewardedvideo", cikti);
		Assert.DoesNotContain ("moneytext", cikti);
		Assert.False (oyun.bul ("menuvideobutton").activeSelf);
		Assert.False (oyun.bul ("menuvideobuttongercek").activeSelf);
		Assert.False (oyun.parca<Button> ("inappvideobutton").interactable);
	}

	[Fact]
	public void hundredth_video_unlocks_car_14_and_reloads_the_menu () {
		// From 99 videos the next is the hundredth. It sets the fourteenth character and reloads
		// the menu within 0.1 s, where the counter reads 100 and car 14 has no lock.
		oyun.baslat ("int kacvideo=99");
		oyun.yap ("videoizle");
		Assert.Equal ("100000000000010000", PlayerPrefs.GetString ("hangiarabalaracik"));
		Assert.Contains ("scene 1", oyun.yap ("wait 0.1"));
		Assert.Equal ("100", oyun.yazi ("textvideoust"));
		Assert.Contains ("anim coloranim: colorbuttonduzu", oyun.yap ("arabadegistir 14"));
		Assert.False (oyun.bul ("kilitresmi").activeSelf);
	}

	[Fact]
	public void store_opens_and_answers_every_purchase_unpaid () {
		// With no product marked paid, no store button writes a pref or loads a scene, even after
		// a frame.
		oyun.baslat ("int money=100");
		var cikti = oyun.yap ("inappbutton");
		Assert.Contains ("show haritaarkaplan\nshow inappobject", cikti);
		cikti = oyun.yap ("inapp2", "inapp3", "inapp4", "inapp5", "inappallcars", "noadsbutton", "wait 0.1");
		Assert.DoesNotContain ("pref", cikti);
		Assert.DoesNotContain ("scene", cikti);
		Assert.Contains ("hide haritaarkaplan\nhide inappobject", oyun.yap ("inappcarpi"));
	}

	[Fact]
	public void store_purchases_marked_paid_pay_gold_open_all_cars_and_remove_the_ads () {
		// The gold pack adds 50000 to the prefs at once, and the money text follows after a frame.
		oyun.baslat (oyun.cevirmesirasi);
		oyun.yap ("wait 1");
		UnityPurchasing.paid.Add ("50.000gold");
		oyun.yap ("inapp2");
		Assert.Equal (50000, PlayerPrefs.GetInt ("money"));
		oyun.yap ("wait 0.1");
		Assert.Equal ("50000", oyun.yazi ("moneytext"));

		UnityPurchasing.paid.Add ("allcars");
		oyun.yap ("inappallcars", "wait 0.1");
		Assert.Equal ("111111111111111111", PlayerPrefs.GetString ("hangiarabalaracik"));
		oyun.yap ("arabadegistir 18");
		Assert.False (oyun.bul ("kilitresmi").activeSelf);

		// Removing ads hides the banner and saves removeadsmi 1. From then on, settings show no
		// banner and a spin shows no interstitial, also after a restart.
		UnityPurchasing.paid.Add ("removeads");
		Assert.Contains ("hide banner", oyun.yap ("noadsbutton"));
		Assert.Equal (1, PlayerPrefs.GetInt ("removeadsmi"));
		var cikti = oyun.yap ("settingbuton", "zarbutton");
		Assert.DoesNotContain ("banner", cikti);
		Assert.DoesNotContain ("interstitial", cikti);
		Assert.Contains ("show wheelfortune", cikti);
		oyun.yeniden ();
		Assert.DoesNotContain ("banner", oyun.yap ("settingbuton"));
	}

	[Fact]
	public void a_city_opened_or_start_loads_the_race_and_a_closed_city_is_refused () {
		// With 2 cities open, city 3 is refused. City 2 moves the banner, saves the city,
		// hangiaraba and the level to load, then loads scene 8 within 0.1 s.
		oyun.baslat ("int kacinciharitaacik=2");
		Assert.Contains ("sound errorsound", oyun.yap ("citybuttons 3"));
		var cikti = oyun.yap ("citybuttons 2");
		Assert.Contains ("move banner BottomRight\nshow banner", cikti);
		Assert.Equal (2, PlayerPrefs.GetInt ("kacincisehir"));
		Assert.Equal (1, PlayerPrefs.GetInt ("kacinciaraba"));
		// Here the level to load is the city plus 3: city 2 gives 5, and city 3 below gives 6.
		Assert.Equal (5, PlayerPrefs.GetInt ("hangibolumyuklenecek"));
		Assert.Equal (0, PlayerPrefs.GetInt ("bolum"));
		Assert.Contains ("scene 8", oyun.yap ("wait 0.1"));

		oyun.baslat ("int kacinciharitaacik=3");
		oyun.yap ("startbutton", "wait 0.1");
		Assert.Equal (8, Engine.scene);
		Assert.Equal (3, PlayerPrefs.GetInt ("kacincisehir"));
		Assert.Equal (6, PlayerPrefs.GetInt ("hangibolumyuklenecek"));
	}

	[Fact]
	public void multiplayer_waits_counts_down_takes_the_stake_and_races () {
		// Stake option 4 is too dear for 3000 money and opens the store; option 2 opens the
		// waiting panel, which the close button hides.
		oyun.baslat ("int money=3000");
		var cikti = oyun.yap ("multiplayerbutton 4");
		Assert.Contains ("show inappobject", cikti);
		Assert.Contains ("sound errorsound", cikti);
		cikti = oyun.yap ("multiplayerbutton 2");
		Assert.Contains ("show waitingimage\ntext waitingtext: WAITING FOR A PLAYER", cikti);
		Assert.Contains ("hide waitingimage", oyun.yap ("multiplayercarpi"));
		// The countdown runs from 20 s. Checking before it ends cancels it: no race starts and no
		// stake is taken.
		oyun.yap ("multiplayerbutton 2", "multiplayerbaslat");
		Assert.Contains ("text countdownmultiplayer: 19", oyun.yap ("wait 1"));
		cikti = oyun.yap ("multiplayerkontrol", "wait 20");
		Assert.Contains ("hide countdownmultiplayer", cikti);
		Assert.DoesNotContain ("scene", cikti);
		Assert.Equal (3000, PlayerPrefs.GetInt ("money"));

		// Left to run out, the countdown loads scene 8 and takes 2000 (3000 to 1000). Only a range
		// is fixed for the level.
		oyun.yap ("multiplayerbutton 2", "multiplayerbaslat");
		cikti = oyun.yap ("wait 20.1");
		Assert.Contains ("scene 8", cikti);
		Assert.Equal (1000, PlayerPrefs.GetInt ("money"));
		Assert.Equal (3, PlayerPrefs.GetInt ("multiplayeroyunmu"));
		Assert.Equal (3, PlayerPrefs.GetInt ("bolum"));
		Assert.InRange (PlayerPrefs.GetInt ("hangibolumyuklenecek"), 3, 7);

		oyun.baslat ();
		Assert.Contains ("url https://play.google.com/store/apps/details?id=com.melnetor.realhighwayrace", oyun.yap ("multiplayerpaneli"));
		Assert.Contains ("anim multiplayeranim: multiplayeranimationtersi", oyun.yap ("multiplayerpanelitersi"));
	}

	[Fact]
	public void share_panel_opens_and_reads_the_screen () {
		// The share panel needs the opening touch first. The screen-reading buttons and one frame
		// must run without failing before back closes the panel.
		oyun.baslat ();
		oyun.yap ("touch");
		var cikti = oyun.yap ("sharebutton");
		Assert.Contains ("anim sharebutton2anim: sharebutton2duzu\nshow supercarlogo", cikti);
		oyun.yap ("sharebutton2", "sharebuttonfacebook", "sharebuttonwhatsapp", "wait 0.02");
		Assert.Contains ("anim sharebutton2anim: sharebutton2tersi", oyun.yap ("backbutton"));
	}

	[Fact]
	public void leaderboard_asks_play_games_which_is_not_signed_in () {
		oyun.baslat ();
		// The stubbed platform logs only while DebugLogEnabled is set, so this exact line shows
		// the menu sets it and asks for LEADERBOARD_ID.
		Assert.Equal ("log ShowLeaderboardUI LEADERBOARD_ID: not signed in\n", oyun.yap ("leaderbordgoster"));
	}

	[Fact]
	public void all_cars_open () {
		oyun.baslat ();
		oyun.yap ("butunarabalariac");
		Assert.Equal ("111111111111111111", PlayerPrefs.GetString ("hangiarabalaracik"));
		Assert.Contains ("anim coloranim: colorbuttonduzu", oyun.yap ("arabadegistir 17"));
		Assert.False (oyun.bul ("kilitresmi").activeSelf);
	}

	[Fact]
	public async Task reads_the_first_80_characters_of_a_page_or_nothing () {
		// Port 0 lets the system pick a free loopback port; the listener is then stopped so that
		// HttpListener can take that port.
		var port = new TcpListener (IPAddress.Loopback, 0);
		port.Start ();
		var adres = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
		port.Stop ();
		using var sunucu = new HttpListener ();
		sunucu.Prefixes.Add (adres);
		sunucu.Start ();
		// The page is 96 characters with its digits at positions 70 to 79, so an expected text
		// ending in 9 proves the cut falls at exactly 80.
		var sayfa = new string ('a', 70) + "0123456789" + "rest of the page";
		// The server answers one request and is awaited before Stop. The second request finds no
		// server, and the command must print an empty result.
		var cevap = Task.Run (async () => {
			var c = await sunucu.GetContextAsync ();
			var govde = System.Text.Encoding.ASCII.GetBytes (sayfa);
			c.Response.OutputStream.Write (govde);
			c.Response.Close ();
		});
		oyun.baslat ();
		Assert.Equal ($"= {sayfa.Substring (0, 80)}\n", oyun.yap ("GetHtmlFromUri " + adres));
		await cevap;
		sunucu.Stop ();
		Assert.Equal ("= \n", oyun.yap ("GetHtmlFromUri " + adres));
	}
}
