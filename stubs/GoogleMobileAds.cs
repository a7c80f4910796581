// Stand-in for the Google Mobile Ads plug-in: not Google's code, a plain interstitial with no network.
// A loaded ad is shown once and is used up until it is loaded again.
using System;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (loaded) {
				Console.WriteLine("ad shown " + adUnitId);
				loaded = false;
			}
		}

		public void Destroy()
		{
			loaded = false;
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	// Only named in a declaration of src/ that no code calls.
	public class AdSize
	{
	}
}
