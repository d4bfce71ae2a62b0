// Stand-in for Unity's ad service (not the service): an ad is always ready, showing one only logs it,
// and a shown ad with a result callback is watched to the end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool IsReady(string placementId) => true;

        public static void Show(string placementId) => Debug.Log($"Ad '{placementId}' shown");

        public static void Show(string placementId, ShowOptions options)
        {
            Show(placementId);
            options.resultCallback(ShowResult.Finished);
        }
    }
}
