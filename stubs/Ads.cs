// Stand-in for the AdMob network behind AdmobAds (GoogleMobileAds.Api): ads load at once; a banner shows, hides and
// moves; an interstitial shows; a rewarded video, when shown, is watched to its end and reports its reward, then its
// close, unless a test's own call set RewardedAd.closeEarly.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api {
	public enum AdPosition { BottomRight }

	public class BannerView {
		public void Show () {
			Engine.Print ("show banner");
		}
		public void Hide () {
			Engine.Print ("hide banner");
		}
		public void SetPosition (AdPosition position) {
			Engine.Print ("move banner " + position);
		}
	}

	public class InterstitialAd {
		bool loaded;
		public void LoadAd () {
			loaded = true;
		}
		public bool IsLoaded () {
			return loaded;
		}
		public void Show () {
			loaded = false;
			Engine.Print ("show interstitial");
		}
	}

	public class RewardedAd {
		public static bool closeEarly;
		bool loaded;
		public event EventHandler OnAdLoaded, OnUserEarnedReward, OnAdClosed;

		public void LoadAd () {
			loaded = true;
			OnAdLoaded?.Invoke (this, EventArgs.Empty);
		}
		public bool IsLoaded () {
			return loaded;
		}
		public void Show () {
			loaded = false;
			Engine.Print ("show rewardedvideo");
			if (!closeEarly)
				OnUserEarnedReward?.Invoke (this, EventArgs.Empty);
			closeEarly = false;
			Engine.Print ("hide rewardedvideo");
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
