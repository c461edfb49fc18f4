// Stand-in for the AdMob SDK, GoogleMobileAds.Api (an ad service, not rebuilt): loads answer on a
// later frame; a shown rewarded video pauses the app, rewards, then closes and resumes it. With
// ADS_NO_FILL=1 nothing loads and the rewarded video reports its failure.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Top, Bottom }

	public class Reward : EventArgs
	{
		public string Type;
		public double Amount;
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	static class Fill
	{
		internal static bool None => Environment.GetEnvironmentVariable("ADS_NO_FILL") == "1";
	}

	public class BannerView
	{
		public event EventHandler<EventArgs> OnAdLoaded;
		public bool IsShown { get; private set; } = true;
		public BannerView(string adUnitId, AdSize size, AdPosition position) { }
		public void LoadAd(AdRequest request)
		{
			// With ADS_NO_FILL set the banner reports nothing, whereas the SDK's banner raises
			// OnAdFailedToLoad.
			if (!Fill.None) Player.Later(() => OnAdLoaded?.Invoke(this, EventArgs.Empty));
		}
		public void Show() { IsShown = true; Debug.Log("AdMob banner shown"); }
		public void Hide() { IsShown = false; Debug.Log("AdMob banner hidden"); }
	}

	public class InterstitialAd
	{
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;
		public bool IsShowing { get; private set; }
		public static int Shows { get; private set; }
		public InterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request)
		{
			if (!Fill.None) Player.Later(() => loaded = true);
		}
		public bool IsLoaded() => loaded;
		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			IsShowing = true;
			Shows++;
			Debug.Log("AdMob interstitial shown");
			Player.Later(() => { IsShowing = false; OnAdClosed?.Invoke(this, EventArgs.Empty); }, 1f);
		}
	}

	public class RewardBasedVideoAd
	{
		public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();
		bool loaded;
		public event EventHandler<Reward> OnAdRewarded;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		public void LoadAd(AdRequest request, string adUnitId)
		{
			Player.Later(() =>
			{
				if (!Fill.None) { loaded = true; return; }
				OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No fill" });
				BecomeVideoAds.ReportFail();
			});
		}

		public bool IsLoaded() => loaded;

		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			Debug.Log("AdMob rewarded video shown");
			Player.Cover(true);
			// Only OnAdRewarded and OnAdClosed fire; the SDK's OnAdOpening and OnAdStarted events
			// have no counterpart here.
			Player.Later(() => OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 }), 1f);
			Player.Later(() => { Player.Cover(false); OnAdClosed?.Invoke(this, EventArgs.Empty); }, 1.5f);
		}
	}
}
