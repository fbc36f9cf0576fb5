// Stand-in for the Heyzap SDK: prints each request.
using static System.Console;

namespace Heyzap;

public class HeyzapAds
{
	/// <summary>
	/// The options argument is ignored here, while the Heyzap SDK reads its start flags from it.
	/// </summary>
	public static void Start(string publisherId, int options) => WriteLine($"Start {publisherId}");
	public static void ShowMediationTestSuite() => WriteLine("Test suite");
}

public class HZInterstitialAd { public static void Show() => WriteLine("Interstitial"); }

public class HZBannerAd
{
	public static void ShowWithOptions(HZBannerShowOptions options) => WriteLine($"Banner {options.Position} {options.SelectedAdMobSize}");
	public static void Hide() => WriteLine("Hide banner");
}

public class HZBannerShowOptions
{
	public const string POSITION_TOP = "top", POSITION_BOTTOM = "bottom";
	public string Position;
	public AdMobSize SelectedAdMobSize;
	public enum AdMobSize { Banner, SmartBanner }
}
