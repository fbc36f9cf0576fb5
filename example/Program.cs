// Plays Unity's part for Adsapi.
var ads = new Adsapi { BannerOnTop = true, SmartBanner = true, showTestMenu = true };
ads.SendMessage("Awake");
ads.SendMessage("OnEnable");
// GUI.Button returns true only for this label, so OnGUI clicks it.
UnityEngine.GUI.Clicked = "Show Ad";
ads.SendMessage("OnGUI");
