// Stand-in for the localisation asset (Language): one KEY=TEXT file a language under Resources/Languages, named by
// its code; the chosen code is kept in PlayerPrefs for the next start.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Language {
	static Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>> ();

	public static void SwitchLanguage (string code) {
		PlayerPrefs.SetString ("LanguageCode", code);
	}
	public static string Get (string key) {
		var code = PlayerPrefs.HasKey ("LanguageCode") ? PlayerPrefs.GetString ("LanguageCode") : "EN";
		if (!files.TryGetValue (code, out var texts))
			files[code] = texts = File.ReadAllLines (Path.Combine (Resources.root, "Languages", code + ".txt"))
				.Where (l => l.Contains ('=')).ToDictionary (l => l.Split ('=')[0], l => l.Substring (l.IndexOf ('=') + 1));
		return texts.TryGetValue (key, out var text) ? text : key;
	}
}
