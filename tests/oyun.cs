using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Starts the game as the README does, on a player written into a fresh prefs file, and types the player's commands.
static class oyun {
	static StringWriter cikti;

	// a spin of the wheel is due: the last one was two months ago
	public static readonly string[] cevirmesirasi = { "string eskisistemsaati=00:00:00", "string eskisistemtarihi=" + DateTime.Now.AddMonths (-2).ToString ("MM/dd/yyyy") };

	/// <summary>
	/// Each start gets its own temp prefs file. Tests share the console, this variable and static
	/// state, so they run one at a time.
	/// </summary>
	public static string baslat (params string[] prefs) {
		var dosya = Path.GetTempFileName ();
		File.WriteAllLines (dosya, prefs);
		Environment.SetEnvironmentVariable ("PLAYERPREFS", dosya);
		// These stub switches are static, so they are cleared here to keep one test's purchases or
		// closed ads out of the next.
		UnityPurchasing.paid.Clear ();
		RewardedAd.closeEarly = false;
		return yeniden ();
	}
	// the next start of the game, on the same prefs file
	public static string yeniden () {
		// hangiaraba is static and survives between starts, so it is reset to car 1.
		UIManagerMenu.hangiaraba = 1;
		Console.SetOut (cikti = new StringWriter ());
		ornekoyun.baslat ();
		return cikti.ToString ();
	}
	public static string yap (params string[] komutlar) {
		// Only output written after this point is returned.
		int bas = cikti.GetStringBuilder ().Length;
		foreach (var komut in komutlar)
			ornekoyun.komut (komut);
		return cikti.ToString ().Substring (bas);
	}
	public static GameObject bul (string ad) {
		return ornekoyun.bul (ad);
	}
	public static T parca<T> (string ad) {
		return bul (ad).GetComponent<T> ();
	}
	public static string yazi (string ad) {
		return parca<UnityEngine.UI.Text> (ad).text;
	}
}
