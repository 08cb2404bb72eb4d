// Stand-in for the Admob plug-in: ads load at once, print when shown and are used up by showing.
using UnityEngine;

namespace admob
{
    public delegate void AdmobEventHandler(string eventName, string msg);

    public static class AdmobEvent
    {
        public const string onAdLoaded = "onAdLoaded";
        public const string onAdFailedToLoad = "onAdFailedToLoad";
        public const string onAdClosed = "onAdClosed";
        public const string onRewarded = "onRewarded";
    }

    public enum AdSize
    {
        SmartBanner
    }

    public static class AdPosition
    {
        public const int BOTTOM_CENTER = 0;
    }

    public enum AdmobGender
    {
        MALE,
        FEMALE
    }

    public class Admob
    {
        static Admob instance;

        public event AdmobEventHandler bannerEventHandler;
        public event AdmobEventHandler interstitialEventHandler;
        public event AdmobEventHandler rewardedVideoEventHandler;
        public event AdmobEventHandler nativeBannerEventHandler;

        public string bannerId;
        public string interstitialId;
        public string rewardedVideoId;
        public AdmobGender gender;
        bool interstitialReady;
        bool rewardedVideoReady;

        static Admob()
        {
            EngineHost.Resetting += () => instance = null;
        }

        public static Admob Instance()
        {
            if (instance == null)
            {
                instance = new Admob();
            }
            return instance;
        }

        public void initAdmob(string bannerId, string interstitialId)
        {
            this.bannerId = bannerId;
            this.interstitialId = interstitialId;
        }

        public void setGender(AdmobGender gender)
        {
            this.gender = gender;
        }

        public void showBannerRelative(AdSize size, int position, int marginY, string instanceName)
        {
            Debug.Log("[ad] banner");
            bannerEventHandler?.Invoke(AdmobEvent.onAdLoaded, instanceName);
        }

        public bool isInterstitialReady()
        {
            return interstitialReady;
        }

        public void loadInterstitial()
        {
            interstitialReady = true;
            interstitialEventHandler?.Invoke(AdmobEvent.onAdLoaded, interstitialId);
        }

        public void showInterstitial()
        {
            if (!interstitialReady)
            {
                return;
            }
            interstitialReady = false;
            Debug.Log("[ad] interstitial");
        }

        public bool isRewardedVideoReady()
        {
            return rewardedVideoReady;
        }

        public void loadRewardedVideo(string rewardedVideoId)
        {
            this.rewardedVideoId = rewardedVideoId;
            rewardedVideoReady = true;
            rewardedVideoEventHandler?.Invoke(AdmobEvent.onAdLoaded, rewardedVideoId);
        }

        public void showRewardedVideo()
        {
            if (!rewardedVideoReady)
            {
                return;
            }
            rewardedVideoReady = false;
            Debug.Log("[ad] rewarded video");
            rewardedVideoEventHandler?.Invoke(AdmobEvent.onRewarded, rewardedVideoId);
            rewardedVideoEventHandler?.Invoke(AdmobEvent.onAdClosed, rewardedVideoId);
        }
    }
}
