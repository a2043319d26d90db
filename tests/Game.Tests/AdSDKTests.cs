/*
 * Checks the ad layer through the calls it records on the native bridge. Each test starts the game
 * with the Start helper from BallGameTests, which also clears the bridge's call log, then advances
 * frames with Program.Tick and counts recorded calls by prefix. The tests expect the following: a
 * successful init loads one banner and one interstitial, a loaded banner is shown and loaded again
 * later, and a closed or failed interstitial runs the end callback one tick after the event rather
 * than at once.
 */
using System.Linq;
using com.bribevex;
using NativeLayer;
using UnityEngine;
using Xunit;
using static BallGameTests;

public class AdSDKTests
{
    /// <summary>
    /// Matches by prefix, so a call name without its bracketed argument counts every call to it,
    /// whatever ad id it carried.
    /// </summary>
    private static int Count(string call)
    {
        return NativeBridge.Calls.Count(c => c.StartsWith(call));
    }

    [Fact]
    public void SuccessfulInitLoadsTheAds()
    {
        // The init flag is static and survives earlier tests; clearing it first makes the
        // assertion below depend on this run's init.
        IdiomSDKManager.isInit = false;
        Start();   // the start initialises the ad SDK
        Program.Tick(1f);

        Assert.True(IdiomSDKManager.isInit);
        Assert.Equal(1, Count("ATBannerAd.loadBannerAd(idiom_banner)"));
        Assert.Equal(1, Count("ATInterstitialAd.loadInterstitialAd(idiom_interstitial)"));
    }

    [Fact]
    public void LoadedBannerIsShownAndReloaded50sLater()
    {
        Start();
        // Start has already ticked 0.5 s, so the banner must be shown 2 s in. At 50 s only the
        // first load is counted, and by 52 s the second load and second show have both happened.
        Program.Tick(1.5f);
        Assert.Equal(1, Count("ATBannerAd.showBannerAd"));

        Program.Tick(48f);
        Assert.Equal(1, Count("ATBannerAd.loadBannerAd"));
        Program.Tick(2f);
        Assert.Equal(2, Count("ATBannerAd.loadBannerAd"));
        Assert.Equal(2, Count("ATBannerAd.showBannerAd"));
    }

    [Fact]
    public void InterstitialCloseEndsTheShowAndLoadsTheNext()
    {
        Start();
        Program.Tick(1.5f);
        int ended = 0;
        // The callback replaces whatever end action the manager set, so only this test's counter
        // sees the end.
        IdiomSDKManager.interstitalCallback.showEndAction = () => ended++;

        IdiomSDKManager.showInterstitalAdNow();
        Program.Tick(5.1f);   // the player closes the ad after 5 s
        // Right after the close there is no end yet, though the next interstitial load is already
        // counted; the end arrives 0.2 s later.
        Assert.Equal(0, ended);
        Assert.Equal(2, Count("ATInterstitialAd.loadInterstitialAd"));
        Program.Tick(0.2f);
        Assert.Equal(1, ended);
    }

    [Fact]
    public void FailedShowOrPlayAlsoEndsTheShow()
    {
        Start();
        Program.Tick(1.5f);
        int ended = 0;
        IdiomSDKManager.interstitalCallback.showEndAction = () => ended++;
        IdiomSDKManager.showInterstitalAdNow();

        // A second show straight after the first finds no ad ready. That failure alone must count
        // as one end within 0.3 s, while the first show is still open.
        IdiomSDKManager.showInterstitalAdNow();   // none ready: the show fails
        Program.Tick(0.3f);
        Assert.Equal(1, ended);

        // Calling the failed-to-play callback by hand stands for the native side; it too must end
        // the show one tick later.
        IdiomSDKManager.interstitalCallback.onInterstitialAdFailedToPlayVideo("idiom_interstitial", "-1", "video broken");
        Program.Tick(0.3f);
        Assert.Equal(2, ended);
    }
}
