/*
 * Manages AdMob banner, interstitial and rewarded-video ads, and every entry point returns early
 * once the "AdFree" PlayerPrefs key exists. Awake runs SetupAds, which subscribes the event
 * handlers, initialises the plugin, shows a bottom banner and loads a rewarded video; the later
 * public methods use the ad field assigned there. refresh and onExitapp throttle interstitials
 * with separate turn counters, while sound tries to show one on every call. Rewarded-video events
 * report to Specialads' Rewaedpanalclick, and load failures counted after a ten-second grace
 * period slide in the error panel.
 */
using UnityEngine;
using System.Collections;
using admob;

using UnityEngine.UI;
public class admobdemo : MonoBehaviour {
	
	float timeLeft;
	float addver;  

	private int interstitialTurn;
	private int ik;
	private int so;
	private int exitInterstitialTurn;
	private int aderror;
	private bool addallow = false;
	private bool errortime = false;
	public GameObject sucessmessage;
	public GameObject Specialads;
	public GameObject erroe;
	void Start () {
		exitInterstitialTurn = 1;
		so = 0;
		aderror = 0;
		interstitialTurn = 1;
	
		UnityEngine.Debug.Log("start unity demo-------------");
		// When the "home" pref is 1, the exit interstitial logic runs once with its counter just
		// set to 1, so a ready interstitial is shown or one is loaded; the flag is then reset to
		// 0.
		if (PlayerPrefs.GetInt ("home") == 1 && !PlayerPrefs.HasKey ("AdFree")) {
			onExitapp();
			PlayerPrefs.SetInt("home",0);
		}
		// Starts the ten-second grace period after which rewarded-video load failures start
		// counting.
		StartCoroutine(ErrorWait());
	}
	Admob ad ;
	public void Home()
	{
		
		// Reloads the scene that is currently loaded.
		Application.LoadLevel (Application.loadedLevel);

	}
	private void initAdmob (){


		ad = Admob.Instance ();
		ad.bannerEventHandler += onBannerEvent;
		ad.interstitialEventHandler += onInterstitialEvent;
		ad.rewardedVideoEventHandler += onRewardedVideoEvent;
		ad.nativeBannerEventHandler += onNativeBannerEvent;
		ad.initAdmob ("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		ad.setGender (AdmobGender.MALE);
		
		
		
		UnityEngine.Debug.Log("admob inited -------------");
		show_baner();
		
		ad.isRewardedVideoReady ();
	}

	void Awake () {
		SetupAds ();
	}

	// Setup Ads
	void SetupAds () {
		if (PlayerPrefs.HasKey ("AdFree")) {
			return;
		}
		initAdmob ();
		ad.loadRewardedVideo("YOUR_ADMOB_REWARDED_VIDEO_ID");
	}

	// Remove Ads
	void RemoveAds () {
		if (PlayerPrefs.HasKey ("AdFree")) {
			print ("Ads already removed");
			return;
		}

		//  If you want to treat ad removal as non-consumable, PlayerPrefs will work fine
		PlayerPrefs.SetInt ("AdFree", 1);
		PlayerPrefs.Save ();
	}

	// Restore Purchases (this is needed only for iOS, but providing here for your convenience)
	void RestorePurchases () {
		RemoveAds ();
	}


	public void refresh()
	{
		if (!PlayerPrefs.HasKey ("AdFree")) {
			// interstitialTurn cycles 1 to 3 to 2 to 1, so after an interstitial shows, the next two
			// calls are skipped; if none is ready it stays at 1 and loads one.
			if (interstitialTurn == 1) {
			
				if(ad.isInterstitialReady ())
				{
					interstitialTurn=3;
					ad.showInterstitial();
				}
				else
				{
					ad.loadInterstitial();
				}
				
		} else if(interstitialTurn==3)
		{	interstitialTurn=2;
		}
			else
			{
				interstitialTurn=1;
			}
		}
	}
	/// <summary>
	/// Uses the same 1, 3, 2, 1 cycle as refresh but with its own counter, so exit-time and
	/// refresh-time interstitials are throttled independently.
	/// </summary>
	public void onExitapp()
	{
		if (!PlayerPrefs.HasKey ("AdFree")) {
			if (exitInterstitialTurn == 1) {
				
				if(ad.isInterstitialReady ())
				{
					exitInterstitialTurn=3;
					ad.showInterstitial();
				}
				else
				{
					ad.loadInterstitial();
				}
				
			} else if(exitInterstitialTurn==3)
			{	exitInterstitialTurn=2;
			}
			else
			{
				exitInterstitialTurn=1;
			}
		}
	}

	/// <summary>
	/// No turn counter here: every call shows a ready interstitial or requests a load, and so is
	/// set to 1 when one is shown.
	/// </summary>
	public void sound()
	{if (!PlayerPrefs.HasKey ("AdFree")) {
			if(ad.isInterstitialReady ())
			{
				ad.showInterstitial();
				so=1;
			}
			else{
				ad.loadInterstitial();
			}
		}
	}
	void start()
	{
		timeLeft = 60.0f;
		errortime = false;
	}

	public void REQvidioadd()
	{
		if (PlayerPrefs.HasKey ("AdFree")) {
			return;
		}
		ad.loadRewardedVideo("YOUR_ADMOB_REWARDED_VIDEO_ID"); 
	}
	public void vidioadd()
	{    if (PlayerPrefs.HasKey ("AdFree")) {
			return;
		}
		if(ad.isRewardedVideoReady ())
		{ 
			
			ad.showRewardedVideo();
		}
		else	
		{
			ad.loadRewardedVideo("YOUR_ADMOB_REWARDED_VIDEO_ID");
		}
	}


	void restartErrorWait()
	{
		StartCoroutine(ErrorWait());
	}
	
	IEnumerator ErrorWait()
	{
		print (Time.time);
		yield return new WaitForSeconds(10f);
		errortime = true;
	}

	//ad event handler
	private void show_baner(){
		Admob.Instance ().showBannerRelative (AdSize.SmartBanner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
	}
	/// <summary>
	/// Shows an interstitial as soon as one finishes loading, so a loadInterstitial call from
	/// refresh, onExitapp or sound ends in a display without being called again.
	/// </summary>
	private void onInterstitialEvent(string eventName, string msg){
		UnityEngine.Debug.Log("handler onAdmobEvent---" + eventName + "   " + msg);
		if (eventName == AdmobEvent.onAdLoaded) {
			Admob.Instance().showInterstitial();
		}
	}
	
	private void onBannerEvent(string eventName, string msg){
		UnityEngine.Debug.Log("handler onAdmobBannerEvent---" + eventName + "   " + msg);
	}
	/// <summary>
	/// A reward triggers Sucsessful on the reward panel; a close calls x and immediately requests
	/// the next video so one can be ready for the following vidioadd.
	/// </summary>
	private void onRewardedVideoEvent(string eventName, string msg){
		UnityEngine.Debug.Log("handler onRewardedVideoEvent---" + eventName + "   " + msg);
		if (eventName == "onRewarded") {
			Specialads.GetComponent<Rewaedpanalclick>().Sucsessful();
		}
		if (eventName == "onAdClosed") {
			Specialads.GetComponent<Rewaedpanalclick>().x();
			REQvidioadd();
		}

		// Load failures count only after ErrorWait has waited 10 seconds; from the third counted
		// failure the error panel slides in.
		if (eventName == "onAdFailedToLoad"&& errortime) {
			aderror++;
			if(aderror>2)
			{
				erroe.GetComponent<Animator>().SetBool("slidein",true);
			}
		}
	}

	private void onNativeBannerEvent(string eventName, string msg){
		UnityEngine.Debug.Log("handler onAdmobNativeBannerEvent---" + eventName + "   " + msg);
	}
	
}
