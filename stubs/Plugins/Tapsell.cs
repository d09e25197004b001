// Stand-in for the Tapsell rewarded-ad service, compiled into the game's assembly beside Tapsell.cs
// whose result types it uses: a requested ad is available, and showing it prints it and reports it
// finished (completed and rewarded) to the reward listener.
using System;
using UnityEngine;

public static class Tapsell
{
    static Action<TapsellAdFinishedResult> rewardListener;
    static int nextAd;

    public static void initialize(string appKey) => Debug.Log("[tapsell] initialize");
    public static string getVersion() => "stand-in";
    public static void setDebugMode(bool on) { }
    public static void setAutoHandlePermissions(bool on) { }
    public static void setMaxAllowedBandwidthUsagePercentage(int percent) { }
    public static void setRewardListener(Action<TapsellAdFinishedResult> listener) => rewardListener = listener;

    public static void requestAd(string zoneId, bool cached, Action<TapsellResult> onAdAvailable, Action<string> onNoAdAvailable,
        Action<TapsellError> onError, Action<string> onNoNetwork, Action<TapsellResult> onExpiring)
    {
        onAdAvailable(new TapsellResult { adId = "ad" + ++nextAd, zoneId = zoneId });
    }

    public static void showAd(string adId, TapsellShowOptions options)
    {
        Debug.Log("[tapsell] showing ad " + adId);
        rewardListener?.Invoke(new TapsellAdFinishedResult { adId = adId, zoneId = "", completed = true, rewarded = true });
    }
}
