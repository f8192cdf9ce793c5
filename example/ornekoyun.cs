// The example program: it does the engine's part. It builds the scenes that the editor would (0 the start, 1 the menu,
// 8 the race's loading scene), runs the frames, and reads the player's taps as commands, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class ornekoyun {

	/// <summary>
	/// Length of each array field that doldur fills, keyed by field name; an array field whose name
	/// is missing here makes doldur throw KeyNotFoundException while the scene builds.
	/// </summary>
	static readonly Dictionary<string, int> dizisayilari = new Dictionary<string, int> {
		["renkkilitleri"] = 8, ["localizetextler"] = 33, ["arabarenkmaterials"] = 18, ["arabalar"] = 18,
		["lastikler"] = 4, ["digerobjeler"] = 6, ["ruzgartirbun"] = 3,
	};
	// the components that the scripts ask these objects for
	static readonly Dictionary<string, Type> parcalar = new Dictionary<string, Type> ();
	/// <summary>
	/// Names of objects hidden once the menu scene is built; sahne also hides every arabalar[i]
	/// except arabalar[0], so only one car shows.
	/// </summary>
	static readonly string[] gizliler = "wheelfortune waitingimage inappobject ratepleaseobject haritaarkaplan menuvideobutton menuvideobuttongercek countdownmultiplayer videoimagebuy goldimagebuy sonarabawheelfortune arabaikivideobutton iconplaygamesobject loadingbar".Split (' ');
	// the handler that each slider calls when it moves
	static readonly Dictionary<string, string> kaydiraclar = new Dictionary<string, string> {
		["mSlider"] = "musicslider", ["sSlider"] = "soundslider", ["hSlider"] = "reflectiveslider",
	};
	// the button that each of these handlers is wired to; a button that is not interactable takes no tap
	static readonly Dictionary<string, string> dugmeler = new Dictionary<string, string> {
		["facebooklike"] = "facebookbutton", ["youtobebutton"] = "youtubebutton", ["clicksol"] = "solbuton", ["clicksag"] = "sagbuton",
	};

	/// <summary>
	/// Maps each listed object name to an extra component; when nesne makes an object of that name,
	/// it adds this component ahead of the field's own type.
	/// </summary>
	static ornekoyun () {
		foreach (var (adlar, tip) in new[] {
			("aracfiyatlaritextobject countdownmultiplayer", typeof (Text)),
			("touchimage accimage dilbutton iconplaygamesobject", typeof (Image)),
			("solbuton sagbuton boyabutton hediyevideobutton inappvideobutton facebookbutton youtubebutton backbuttonmultiplayer inappbuttonmultiplayer", typeof (Button)),
			("musicobject enginesoundobject", typeof (AudioSource)),
			("arabatemelobject", typeof (BoxCollider)) })
			foreach (var ad in adlar.Split (' '))
				parcalar[ad] = tip;
	}

	/// <summary>
	/// The invariant culture makes numbers parse and print with a dot. Each input line is one
	/// command, and an exception from a command prints as an error line while reading goes on.
	/// </summary>
	static void Main () {
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		baslat ();
		string satir;
		while ((satir = Console.ReadLine ()) != null) {
			try {
				komut (satir);
			} catch (Exception e) {
				Engine.Print ("error " + e.Message);
			}
		}
	}

	// Starts scene 0 and runs the frames until the menu is up.
	public static void baslat () {
		// Reset empties the objects and coroutines and drops the cached preferences, so each start
		// reads the preferences file afresh.
		Engine.Reset ();
		Engine.build = sahne;
		Engine.Print ("scene 0");
		Engine.Build (0);
		// Runs at most 1000 frames, which is 20 seconds at 0.02 s a frame, and stops once scene 1
		// is current.
		for (int i = 0; i < 1000 && Engine.scene != 1; i++)
			Engine.Frame ();
	}

	public static void komut (string satir) {
		// Splitting into at most two parts keeps the rest of the line as one argument: "slide
		// mSlider 0.5" gives "slide" and "mSlider 0.5".
		var p = satir.Trim ().Split (' ', 2);
		switch (p[0]) {
		case "":
			return;
		case "touch":
			// The touch lasts exactly one frame and is cleared after it, so no later frame sees
			// it.
			Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
			Engine.Frame ();
			Input.touches = new Touch[0];
			return;
		case "wait":
			// Seconds become whole frames: "wait 1.5" gives 1.5 / 0.02 = 75 frames, while a
			// negative or tiny wait runs none.
			for (int i = (int)Math.Round (double.Parse (p[1], CultureInfo.InvariantCulture) / Time.deltaTime); i > 0; i--)
				Engine.Frame ();
			return;
		case "slide":
			var s = p[1].Split (' ');
			// The slider value is set before its handler runs, so the handler reads the new value;
			// a slider name not in kaydiraclar throws and prints as an error.
			bul (s[0]).GetComponent<Slider> ().value = float.Parse (s[1], CultureInfo.InvariantCulture);
			komut (kaydiraclar[s[0]]);
			return;
		case "look":
			bak (bul (p[1]));
			return;
		}
		// Only the handlers listed in dugmeler check their button; any other handler runs whatever
		// its button's state.
		if (dugmeler.TryGetValue (p[0], out var dugme) && !bul (dugme).GetComponent<Button> ().interactable) {
			Engine.Print (dugme + " is disabled");
			return;
		}
		// ToList takes a snapshot, since a handler may add or destroy objects. Scripts of inactive
		// objects are searched too, and only the first script that declares a public instance
		// method of that name is called.
		foreach (var script in Engine.objects.ToList ().SelectMany (g => g.components.OfType<MonoBehaviour> ())) {
			var m = script.GetType ().GetMethod (p[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (m == null)
				continue;
			// A PointerEventData parameter gets a fresh empty one. Every other parameter is
			// converted from the whole rest of the line, so such a method called with no argument
			// fails on p[1].
			var args = m.GetParameters ().Select (a => a.ParameterType == typeof (PointerEventData) ? new PointerEventData () : Convert.ChangeType (p[1], a.ParameterType, CultureInfo.InvariantCulture)).ToArray ();
			// DoNotWrapExceptions lets the handler's own exception message reach the error line,
			// instead of a TargetInvocationException.
			var sonuc = m.Invoke (script, BindingFlags.DoNotWrapExceptions, null, args, null);
			if (m.ReturnType != typeof (void))
				Engine.Print ("= " + sonuc);
			return;
		}
		Engine.Print ("no handler " + p[0]);
	}

	public static GameObject bul (string ad) {
		// Returns the first live object with that name in creation order; destroyed objects are
		// removed from Engine.objects and so are not found.
		return Engine.objects.FirstOrDefault (g => g.name == ad) ?? throw new ArgumentException ("no object " + ad);
	}

	static void bak (GameObject g) {
		Engine.Print ($"{g.name} at {g.transform.localPosition} turn {g.transform.localEulerAngles} active {g.activeSelf}");
		// The Transform is skipped because its position and turn are printed above. Only public
		// members declared below Component and Object whose values are value types, strings,
		// materials, sprites or clips are shown, so references to objects and arrays are left out.
		foreach (var c in g.components.Where (c => c != g.transform)) {
			var degerler = c.GetType ().GetMembers (BindingFlags.Public | BindingFlags.Instance)
				.Where (m => m.DeclaringType != typeof (Component) && m.DeclaringType != typeof (UnityEngine.Object))
				.Select (m => (m.Name, deger: m is FieldInfo f ? f.GetValue (c) : m is PropertyInfo pi ? pi.GetValue (c) : null))
				.Where (d => d.deger is ValueType || d.deger is string || d.deger is Material || d.deger is Sprite || d.deger is AudioClip);
			Engine.Print ("  " + c.GetType ().Name + string.Concat (degerler.Select (d => $" {d.Name}={d.deger}")));
		}
	}

	/// <summary>
	/// Scene numbers other than 0, 1 and 8 build nothing.
	/// </summary>
	static void sahne (int n) {
		if (n == 0) {
			new GameObject ("splashscreen").AddComponent<splashscreen> ();
			new GameObject ("admobads") { tag = "admobads" }.AddComponent<AdmobAds> ();
			new GameObject ("qualitytestdeneme").AddComponent<qualitytestdeneme> ();
		} else if (n == 1) {
			var menu = new GameObject ("UIManagerMenu").AddComponent<UIManagerMenu> ();
			// 18 prices, one for each of the 18 arabalar.
			menu.arabafiyatlari = new[] { 0, 4000, 7000, 10000, 13000, 20000, 30000, 35000, 50000, 60000, 70000, 90000, 110000, 120000, 150000, 200000, 250000, 300000 };
			// Language codes come from the file names in Resources/Languages, sorted, and each
			// flag is a sprite named after its code, in the same order.
			menu.dilcodes = Directory.GetFiles (Path.Combine (Resources.root, "Languages")).Select (Path.GetFileNameWithoutExtension).OrderBy (c => c).ToArray ();
			menu.dilflags = menu.dilcodes.Select (c => new Sprite { name = c }).ToArray ();
			doldur (menu);
			// Both buttons start disabled, so the facebooklike and youtobebutton commands print
			// that their button is disabled.
			menu.facebookbutton.GetComponent<Button> ().interactable = menu.youtubebutton.GetComponent<Button> ().interactable = false;
			new GameObject ("kilitresmi") { tag = "kilitresmi" };
			for (int i = 0; i < 2; i++) {
				new GameObject ($"farlar[{i}]") { tag = "farlar" }.AddComponent<LensFlare> ();
				new GameObject ($"lightbeam[{i}]") { tag = "lightbeam" }.AddComponent<MeshRenderer> ().enabled = false;
			}
			var solsag = new GameObject ("clicksolsag").AddComponent<clicksolsag> ();
			doldur (solsag);
			// Car i gets the colour material at index i; both arrays are 18 long by dizisayilari.
			for (int i = 0; i < solsag.arabalar.Length; i++)
				solsag.arabalar[i].AddComponent<MeshRenderer> ().material = menu.arabarenkmaterials[i];
			// Engine.loading is still true here, so hiding these objects prints no lines.
			foreach (var g in Engine.objects)
				if (gizliler.Contains (g.name) || g.name.StartsWith ("arabalar[") && g.name != "arabalar[0]")
					g.SetActive (false);
		} else if (n == 8) {
			var surucu = new GameObject ("surucu");
			// While loading, AddComponent holds Awake back, so fields set here are in place before
			// Build runs the Awakes and Starts.
			var ayar = surucu.AddComponent<surucuaracayarlama> ();
			surucu.AddComponent<velocitytest> ();
			doldur (ayar);
			ayar.kamera1.tag = "MainCamera";
			new GameObject ("oyundakiarabalar") { tag = "oyundakiarabalar" }.AddComponent<MeshRenderer> ();
			new GameObject ("oyunsolui").AddComponent<oyunsolui> ().surucu = surucu;
			doldur (new GameObject ("ruzgartirbunleri").AddComponent<ruzgartirbunleri> ());
			new GameObject ("teslagameplayrotate").AddComponent<teslagameplayrotate> ();
			new GameObject ("tirvekamyon180").AddComponent<tirvekamyon180> ();
			new GameObject ("test").AddComponent<test> ();
		}
	}

	// Fills each empty public field of a script as the editor's scene would: one object per field, named after it.
	static void doldur (MonoBehaviour script) {
		// Only declared public instance fields that are still null are filled, so values set
		// beforehand, such as arabafiyatlari, stay.
		foreach (var f in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			if (f.GetValue (script) == null) {
				if (f.FieldType.IsArray) {
					// An array field gets dizisayilari[name] elements, each its own object named
					// like arabalar[3].
					var dizi = Array.CreateInstance (f.FieldType.GetElementType (), dizisayilari[f.Name]);
					for (int i = 0; i < dizi.Length; i++)
						dizi.SetValue (nesne ($"{f.Name}[{i}]", f.FieldType.GetElementType ()), i);
					f.SetValue (script, dizi);
				} else
					f.SetValue (script, nesne (f.Name, f.FieldType));
			}
	}

	static object nesne (string ad, Type tip) {
		// Types that are neither components nor GameObject, such as Material or Sprite, are made
		// with their parameterless constructor and named.
		if (!typeof (Component).IsAssignableFrom (tip) && tip != typeof (GameObject)) {
			var o = (UnityEngine.Object)Activator.CreateInstance (tip);
			o.name = ad;
			return o;
		}
		var g = new GameObject (ad);
		// A name listed in parcalar first gets its extra component; musicobject, for example, gets
		// an AudioSource.
		if (parcalar.TryGetValue (ad, out var parca))
			g.AddComponent (parca);
		// A GameObject field takes the object itself; a component field takes the newly added
		// component of its type.
		return tip == typeof (GameObject) ? g : g.AddComponent (tip);
	}
}
