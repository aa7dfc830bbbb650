// Stand-in for the Google Analytics asset (SA.Analytics.Google.Manager): logs what it is asked, sends nothing.
using UnityEngine;

namespace SA.Analytics.Google
{
    public class Client
    {
        public void SendEventHit(string category, string action, string label, int value, bool nonInteraction) =>
            Debug.Log("Analytics event " + category + "/" + action + "/" + label);
    }

    public static class Manager
    {
        public static readonly Client Client = new Client();
        public static void StartTracking() => Debug.Log("Analytics tracking started");
    }
}
