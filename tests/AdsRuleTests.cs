using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules under the ad jobs: the AdFree key, the interstitial counter, the reward keys and the
/// "home" flag read at start.
/// </summary>
public class AdsRuleTests : AppTest
{
    [Fact]
    public void AdFree_AfterReloadNoAdShowsAndSettingsShowPurchased()
    {
        PlayerPrefs.SetInt("AdFree", 1);
        PlayerPrefs.SetInt("home", 1);
        int before = EngineHost.Output.Count;
        Do("click Game kmain.home", "wait 0.1");
        Do("click Addvertise admobdemo.refresh", "click Addvertise admobdemo.onExitapp",
            "click Addvertise admobdemo.sound", "click Addvertise admobdemo.vidioadd");
        Assert.DoesNotContain(EngineHost.Output.Skip(before), l => l.Contains("[ad]"));
        Assert.Equal(1, PlayerPrefs.GetInt("home"));
        Assert.True(Obj("Purchased").activeSelf);
        Assert.False(Obj("Purchasebutton").activeSelf);
        Assert.True(Clean);
    }

    /// <summary>
    /// refresh only skips calls after an interstitial was ready when called; the stand-in, like the
    /// plug-in, raises onAdLoaded on load and the handler shows that ad at once, so none is ever
    /// ready and every call loads and shows one.
    /// </summary>
    [Fact]
    public void Refresh_EveryCallShowsAnInterstitial()
    {
        for (int n = 1; n <= 4; n++)
        {
            Do("click Addvertise admobdemo.refresh");
            Assert.Equal(n, Count("[ad] interstitial"));
        }
        Assert.True(Clean);
    }

    [Fact]
    public void Reward_SavesThePickedKeyAndHidesOnlyItsLock()
    {
        Do("click \"Special Ads\" Rewaedpanalclick.remove 0", "click \"Special Ads\" Rewaedpanalclick.showad");
        Assert.Equal("Skull view reward", Get<Image>("Rewardimage").sprite.name);
        Assert.Equal("0", PlayerPrefs.GetString("0"));
        Assert.False(PlayerPrefs.HasKey("1"));
        Assert.False(Obj("0").activeSelf);
        Assert.True(Obj("1").activeSelf);
        Do("click \"Special Ads\" Rewaedpanalclick.remove 7", "click \"Special Ads\" Rewaedpanalclick.showad");
        Assert.Equal(2, Count("[ad] rewarded video"));
        Assert.Equal("0", PlayerPrefs.GetString("7"));
        Assert.Equal("Skull view reward", Get<Image>("Rewardimage").sprite.name);
        Assert.True(Obj("1").activeSelf);
        Assert.True(Clean);
    }

    [Fact]
    public void HomeFlag_NextStartShowsOneExitInterstitialAndClearsIt()
    {
        PlayerPrefs.SetInt("home", 1);
        Do("click Game kmain.home", "wait 0.1");
        Assert.Equal(1, Count("[ad] interstitial"));
        Assert.Equal(0, PlayerPrefs.GetInt("home"));
        Do("click Game kmain.home", "wait 0.1");
        Assert.Equal(1, Count("[ad] interstitial"));
        Assert.True(Clean);
    }
}
