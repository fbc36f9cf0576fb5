/*
 * Drives Adsapi through its Unity messages using the printing stubs and compares the captured
 * console text. Play sends Awake and OnEnable to this test's instance, then sends any further
 * messages through Adsapi.Instance.
 */
using UnityEngine;

[TestClass]
public class AdsapiTests
{
	/// <summary>
	/// MSTest creates a new class instance for each test, so each test gets its own Adsapi and
	/// writer.
	/// </summary>
	Adsapi ads = new();
	StringWriter output = new();

	string Play(params string[] messages)
	{
		Console.SetOut(output);
		Array.ForEach(["Awake", "OnEnable"], ads.SendMessage);
		Array.ForEach(messages, Adsapi.Instance.SendMessage);
		return $"{output}";
	}

	[TestMethod]
	[DataRow(true, "top SmartBanner")]
	[DataRow(false, "bottom Banner")]
	public void StartUp(bool onTopAndSmart, string banner)
	{
		ads.BannerOnTop = ads.SmartBanner = onTopAndSmart;
		Assert.AreEqual($"Start YOUR_HEYZAP_PUBLISHER_ID\nBanner {banner}\n", Play());
		Assert.AreEqual(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	[TestMethod]
	public void CallsThroughInstance() => Assert.EndsWith("Hide banner\nBanner bottom Banner\nInterstitial\n", Play("HideBanner", "ShowBanner", "HeyZapShowInterstitial"));

	[TestMethod]
	[DataRow(false, "Show Ad", "Banner\n")]
	[DataRow(true, "Show Test", "Test suite\n")]
	[DataRow(true, "Show Ad", "Interstitial\n")]
	public void TestMenu(bool showTestMenu, string clicked, string shown)
	{
		ads.showTestMenu = showTestMenu;
		GUI.Clicked = clicked;
		// With the menu off, output that ends in "Banner" means nothing was printed after the
		// start-up banner.
		Assert.EndsWith(shown, Play("OnGUI"));
	}
}
