/*
 * Checks how the race scene builds the chosen car. Each case enters through the menu with all 18
 * cars open, picks car n in the garage, runs any extra commands there, then presses start and
 * waits a frame for scene 8. The checks read the wheel, body, light and camera transforms, the
 * collider size, the engine clip and the paint. The last two cases check the held left button and
 * the scenery rotations.
 */
using UnityEngine;
using Xunit;

public class yaristestleri {

	// From the menu, with every car opened, into the race with car n.
	static string yaris (int araba, params string[] komutlar) {
		// aracrenkleri3 "00010000" marks car 3's slot 3 as bought, so red applies with no money in
		// the prefs.
		oyun.baslat ("string hangiarabalaracik=111111111111111111", "string aracrenkleri3=00010000");
		oyun.yap ("garagebutton", $"arabadegistir {araba}");
		oyun.yap (komutlar);
		// Only the output of the race start is returned, so callers see the scene load and the
		// engine sound.
		return oyun.yap ("startbutton", "wait 0.1");
	}

	[Fact]
	public void race_sets_up_the_chosen_car_with_its_colour () {
		var cikti = yaris (3, "kirmizirenk");
		Assert.Contains ("scene 8", cikti);
		Assert.Contains ("sound enginesoundobject", cikti);
		Assert.Equal ("(0.77, 0.351, 1.47)", oyun.bul ("lastikler[0]").transform.localPosition.ToString ());
		Assert.Equal ("(-0.77, 0.351, -1.33)", oyun.bul ("lastikler[2]").transform.localPosition.ToString ());
		var govde = oyun.bul ("araba3(Clone)");
		Assert.Same (oyun.bul ("parentobject").transform, govde.transform.parent);
		Assert.Equal ("(0, 0.061, -0.03)", govde.transform.localPosition.ToString ());
		Assert.Equal ("(1.88, 0.75, 4.61)", oyun.parca<BoxCollider> ("arabatemelobject").size.ToString ());
		Assert.True (oyun.bul ("digerobjeler[0]").activeSelf);
		Assert.Equal ("(0.532, 0.336, -2.166)", oyun.bul ("digerobjeler[1]").transform.localPosition.ToString ());
		Assert.Equal ("motorseslerihazir3", oyun.parca<AudioSource> ("enginesoundobject").clip.name);
		Assert.Equal ((Color)new Color32 (240, 0, 0, 255), oyun.parca<MeshRenderer> ("oyundakiarabalar").material.GetColor ("_Color"));
		Assert.Contains ("kamera1 at (0, 0, 0) turn (0, 0, 0) active True", oyun.yap ("look kamera1"));
		// the fourth wheel stands beside the first
		yaris (1);
		Assert.Equal ("(-0.69, 0.351, 1.641)", oyun.bul ("lastikler[3]").transform.localPosition.ToString ());
	}

	[Theory]
	[InlineData (14, false, true)]
	[InlineData (15, false, true)]
	[InlineData (16, false, false)]
	[InlineData (17, true, false)]
	public void cars_14_to_16_hide_two_lights_and_14_15_move_the_camera (int araba, bool isiklar, bool kamera) {
		// Cars 14 to 16 hide the first two extra lights, and 14 and 15 place camera 1 at (0, 4.14,
		// -5.96) pitched 19.76 degrees; the third light stays on for all.
		yaris (araba);
		Assert.Equal (isiklar, oyun.bul ("digerobjeler[0]").activeSelf);
		Assert.Equal (isiklar, oyun.bul ("digerobjeler[1]").activeSelf);
		Assert.True (oyun.bul ("digerobjeler[2]").activeSelf);
		Assert.Equal (kamera ? "(0, 4.14, -5.96)" : "(0, 0, 0)", oyun.bul ("kamera1").transform.localPosition.ToString ());
		Assert.Equal (kamera ? 19.76f : 0f, oyun.bul ("kamera1").transform.localEulerAngles.x);
		Assert.Equal (default, oyun.parca<MeshRenderer> ("oyundakiarabalar").material.GetColor ("_Color"));
		Assert.Equal ("motorseslerihazir" + araba, oyun.parca<AudioSource> ("enginesoundobject").clip.name);
	}

	[Fact]
	public void left_button_turns_the_car_while_it_is_held () {
		yaris (1);
		var surucu = oyun.bul ("surucu").transform;
		// Holding the button for one second turns the driver to 300 degrees, that is 60 degrees
		// the other way after wrapping, and release leaves it there.
		oyun.yap ("OnPointerDown", "wait 1");
		Assert.Equal (300f, surucu.localEulerAngles.y, 2);
		oyun.yap ("OnPointerUp", "wait 1");
		Assert.Equal (300f, surucu.localEulerAngles.y, 2);
	}

	[Fact]
	public void scenery_turns_on_load_and_every_frame () {
		var cikti = yaris (1);
		// Loading logs 0.2 and sets the fixed rotations. The turbine then turns 75 degrees a
		// second about z, compared to 2 decimals.
		Assert.Contains ("log 0.2", cikti);
		Assert.Equal (270f, oyun.bul ("teslagameplayrotate").transform.localEulerAngles.y);
		Assert.Equal (180f, oyun.bul ("tirvekamyon180").transform.localEulerAngles.y);
		var once = oyun.bul ("ruzgartirbun[2]").transform.localEulerAngles.z;
		oyun.yap ("wait 1");
		Assert.Equal (once + 75f, oyun.bul ("ruzgartirbun[2]").transform.localEulerAngles.z, 2);
	}
}
