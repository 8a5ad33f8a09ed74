/*
 * Lets the lobby show Unity Ads videos and a Google Mobile Ads interstitial, and grants bread when
 * a video finishes. Every video button calls Advertisement.Show with the shared _ShowOpt, whose
 * callback decides the reward from flags. The button sets BreadCheck or SchaFree before Show, and
 * the callback reads them, so that order must hold. Update refreshes the video buttons every frame
 * from ad readiness. RequestInterstitial keeps a single loaded interstitial and destroys the old
 * one before creating a new one.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using System;
using UnityEngine.UI;

public class AdmobLobbyScript : MonoBehaviour
{
	private const int ONESECOND = 10000000;
    private InterstitialAd interstitial;
	
	public GameObject _BtnUnityAdmob;
	public GameObject _BtnUnityAds;
	public GameObject _BtnUnityAds2;

	public GameObject _BtnUnityBreadFitAds;
	public GameObject _BtnUnityfirtBreadAds1;

	private bool ChangePro = false;

	static int iCredit = 0;

	ShowOptions _ShowOpt = new ShowOptions();

	public SchaulMgr SchaMana = null;
	private bool SchaFree = false;

	private bool BreadCheck = true;
	/// <summary>
	/// True only when the shared static iCredit is above zero; it starts at 0.
	/// </summary>
	public static bool GetCredit()
	{
		if (iCredit > 0)
		{
			return true;
		}
		return false;
	}
	public static void OnStage()
	{
		
	}
	
	void LoadXmlData()
	{
		
		
	}
	
	static void SaveXmlData()
	{
		
	}
	private void Start()
	{
		// Ad setup runs first; the null check matters because the schedule-ad path in the callback
		// calls SchaMana.OnStartPartime.
		OnStart();
		if (SchaMana == null)
		{
			Debug.LogError("스케줄 매니저 없어!!!!!!!");
		}
	}
	public void OnStart()
	{
		// The second argument, false, turns off Unity Ads test mode.
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		
		// All three video buttons pass these same options, so this one callback handles every
		// video result.
		_ShowOpt.resultCallback = OnAdsShowResultCallBack;
		
		UpdateButton();
		RequestInterstitial();
		_BtnUnityAdmob.SetActive(false);
	}

	private void ChanGePropa()
	{
	}

	/// <summary>
	/// The outcome depends on the flags the last button set. Example: language Japanese, BreadCheck
	/// true, SchaFree false, result Finished: the first block adds one bread and the last block
	/// adds another, two in total, with a save after each.
	/// </summary>
	private void OnAdsShowResultCallBack(ShowResult result)
	{
		if (LanguageMgr.current.GetMyLanguage() == SystemLanguage.Japanese && result == ShowResult.Finished)
		{
			XmlDataManager.inst().GetChar().Bread+=1;
			XmlDataManager.inst().SetSaveData();
			PlayerData.current.PlayerDataSave();
		}

		// Schedule ad: adds one bread and starts the part-time schedule, then returns before the
		// save block below.
		if (SchaFree && result == ShowResult.Finished)
		{
			XmlDataManager.inst().GetChar().Bread+=1;
			
			SchaMana.OnStartPartime();
			
			SchaFree = false;
			
			return ;
		}
		// A no-reward ad grants nothing further; a skipped schedule ad's SchaFree is cleared here too.
		if (BreadCheck == false)
		{
			SchaFree = false;
			return ;
		}

		if (result == ShowResult.Finished)
		{
			XmlDataManager.inst().GetChar().Bread+=1;
			XmlDataManager.inst().SetSaveData();
			PlayerData.current.PlayerDataSave();
		}
		SchaFree = false;
	}

	void UpdateButton()
	{
		// Update calls this every frame, so the buttons appear as soon as an ad becomes ready and
		// hide when none is.
		_BtnUnityAds.SetActive(Advertisement.IsReady());
		_BtnUnityAds2.SetActive(Advertisement.IsReady());
		
		_BtnUnityBreadFitAds.SetActive(Advertisement.IsReady());
		_BtnUnityfirtBreadAds1.SetActive(Advertisement.IsReady());

	}
	
	
	public void OnBtnUnityAds()
	{
		BreadCheck = true;
		// Passes no placement id. BreadCheck true lets a finished ad reach the reward block in the
		// callback.
		Advertisement.Show(null, _ShowOpt);
	}
	
	
	public void OnBtnUnityAdsNoReward()
	{
		BreadCheck = false;
		Advertisement.Show(null, _ShowOpt);
	}

	
	public void OnBtnUnityAdsNoReward18()
	{
		// Sets only SchaFree. BreadCheck keeps the value the previous button left, which decides
		// the path a skipped ad takes in the callback.
		SchaFree = true;
		Advertisement.Show(null, _ShowOpt);
	}
	
	void Update()
	{
		UpdateButton();
		
	}
	
	public void OnBtnUnityAdMob()
	{
		// Shows the current interstitial if one exists, then calls RequestInterstitial to load the
		// next one.
		if (interstitial != null)
		{
			interstitial.Show();
			RequestInterstitial();
		}
	}


	
	private void RequestInterstitial()
	{
		// RequestInterstitial gives the script a new interstitial and starts loading it, so the
		// field holds a single instance at a time.
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		
		// Destroy the previous InterstitialAd before replacing it.
		if (this.interstitial != null)
		{
			this.interstitial.Destroy();
		}
		// Initialize an InterstitialAd.
		this.interstitial = new InterstitialAd(adUnitId);
		// Create an empty ad request.
		interstitial.LoadAd(createAdRequest());
	}



	private AdRequest createAdRequest()
	{
		return new AdRequest.Builder().Build();
	}
	
	private void ShowInterstitial()
	{
		// Shows only after loading has completed; otherwise it just logs.
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		} else {
			print("Interstitial is not ready yet.");
		}
	}
	
	/// <summary>
	/// These interstitial event handlers only print a line to the console.
	/// </summary>
	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		print("HandleInterstitialLoaded event received.");
	}
	
	public void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		print ("HandleInterstitialFailedToLoad event received with message: "
		       + args.Message);
	}
	
	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}
	
	void HandleInterstitialClosing(object sender, EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}
	
	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}
	
	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}
}
