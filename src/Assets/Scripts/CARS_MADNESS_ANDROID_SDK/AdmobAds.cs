/*
 * Keeps one ad object that survives scene loads. It loads a banner and an interstitial only while
 * the removeadsmi preference is absent, but always loads a rewarded video, whose loaded, rewarded
 * and closed events go to UIManagerMenu.Instance. ilkgiris sets all this up and ends by calling
 * splashscreen.Instance.startgame, so it must run only once the splash screen exists.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobAds : MonoBehaviour {

	public static AdmobAds Instance { get; private set; }

	BannerView banner;
	InterstitialAd interstitial;
	RewardedAd rewarded;
	/// <summary>
	/// Set when the reward is earned, so that OnAdClosed tells the menu videokapatildi only for a
	/// video closed without a reward; it is cleared on every close.
	/// </summary>
	bool odulverildi;

	void Awake () {
		Instance = this;
		DontDestroyOnLoad (gameObject);
	}
	public void ilkgiris () {
		if (!PlayerPrefs.HasKey ("removeadsmi")) {
			banner = new BannerView ();
			interstitial = new InterstitialAd ();
			interstitial.LoadAd ();
		}
		rewarded = new RewardedAd ();
		// Only this handler checks for a missing menu; the reward and close handlers below use
		// UIManagerMenu.Instance without a check.
		rewarded.OnAdLoaded += (sender, args) => {
			if (UIManagerMenu.Instance != null)
				UIManagerMenu.Instance.videohaziradmobad ();
		};
		rewarded.OnUserEarnedReward += (sender, args) => {
			odulverildi = true;
			UIManagerMenu.Instance.videoizlendiadmobad ();
		};
		rewarded.OnAdClosed += (sender, args) => {
			if (!odulverildi)
				UIManagerMenu.Instance.videokapatildi ();
			odulverildi = false;
			// Reloading on close keeps a rewarded video ready for the next request.
			rewarded.LoadAd ();
		};
		rewarded.LoadAd ();
		splashscreen.Instance.startgame ();
	}
	//bolumun yolu km, suresi saniye
	public int bolumkmal (int bolum) {
		// For level 3 this gives 5 km, and bolumsureal gives 40 + 3 * 20 = 100 seconds.
		return 2 + bolum;
	}
	public int bolumsureal (int bolum) {
		return 40 + bolum * 20;
	}
	public void bannerac () {
		if (banner != null)
			banner.Show ();
	}
	public void bannerkapat () {
		if (banner != null)
			banner.Hide ();
	}
	//yaris sahnesi okur: 0 tek oyunculu, 3 multiplayer
	public void bolumayarla (int hangibolum) {
		PlayerPrefs.SetInt ("bolum", hangibolum);
	}
	public bool rewardedhazirmi () {
		return rewarded.IsLoaded ();
	}
	public void rewardedgoster () {
		if (rewarded.IsLoaded ())
			rewarded.Show ();
	}
	public void interstialgoster () {
		if (interstitial != null && interstitial.IsLoaded ()) {
			interstitial.Show ();
			// The next interstitial is loaded right after one is shown, so it is ready for the
			// next call.
			interstitial.LoadAd ();
		}
	}
	public void reklamisagasagiayarla () {
		if (banner != null)
			banner.SetPosition (AdPosition.BottomRight);
	}
	public void reklamsatinalindiyap () {
		PlayerPrefs.SetInt ("removeadsmi", 1);
		bannerkapat ();
		// With both set to null, bannerac, bannerkapat, reklamisagasagiayarla and interstialgoster
		// do nothing from now on.
		banner = null;
		interstitial = null;
	}
}
