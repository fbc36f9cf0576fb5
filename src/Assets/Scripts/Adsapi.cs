/*
 * Keeps one persistent component that starts Heyzap ads when enabled and shows a banner whose
 * position and size come from the BannerOnTop and SmartBanner flags. Other code reaches it through
 * the static Instance to show interstitials or to hide and reshow the banner.
 */
using UnityEngine;
using Heyzap;

public class Adsapi : MonoBehaviour
{
	#region Singleton
	/// <summary>
	/// Set by whichever component last ran Awake or OnEnable, so a later copy replaces the earlier
	/// one.
	/// </summary>
	private static Adsapi instance ;
	
	public static Adsapi Instance
	{
		get{return instance;}
	}
	
	private void Awake()
	{
		instance = this ;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		DontDestroyOnLoad(this);
	}
	
	#endregion
	
	#region Heyzap
	public bool showTestMenu = false;
	
	void OnEnable()
	{
		instance = this ;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		DontDestroyOnLoad(this);

		HeyZapStart();

		if(BannerOnTop == true)
		{
			showOptions.Position = HZBannerShowOptions.POSITION_TOP;
		}
		else
		{
			showOptions.Position = HZBannerShowOptions.POSITION_BOTTOM;
		}

		if(SmartBanner == true)
		{
			showOptions.SelectedAdMobSize = HZBannerShowOptions.AdMobSize.SmartBanner;
		}
		else
		{
			showOptions.SelectedAdMobSize = HZBannerShowOptions.AdMobSize.Banner;
		}
		
		HZBannerAd.ShowWithOptions(showOptions);

	}
	
	public void HeyZapShowInterstitial()
	{
		HZInterstitialAd.Show();
	}
	
	public void HideBanner()
	{
		HZBannerAd.Hide();
	}
	
	/// <summary>
	/// Filled in OnEnable and reused by ShowBanner, so a banner shown again after HideBanner keeps
	/// the same position and size.
	/// </summary>
	HZBannerShowOptions showOptions = new HZBannerShowOptions();
	
	public void ShowBanner()
	{
		HZBannerAd.ShowWithOptions(showOptions);
	}
	
	private void OnGUI()
	{
		
		if(showTestMenu)//test menu to test HeyZAP
		{	
			GUI.skin.button.fontSize = 55 ;
			
			if (GUI.Button (new Rect (20,240,400,100), "Show Test"))
				HeyzapAds.ShowMediationTestSuite();
			
			if (GUI.Button (new Rect (20,350,400,100), "Show Ad"))
				HZInterstitialAd.Show();
		}
		
	}
	
	#endregion
	
	#region VelvoMex
	
	public bool BannerOnTop;
	public bool SmartBanner;

	
	public void HeyZapStart()
	{
		HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
	}
	
	#endregion
}
