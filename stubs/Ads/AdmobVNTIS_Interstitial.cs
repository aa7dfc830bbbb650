// Stand-in for the AdMob interstitial asset: shows no ad, logs the call.
using UnityEngine;

public class AdmobVNTIS_Interstitial
{
    public static void _showInterstitial() => Debug.Log("interstitial shown");
}
