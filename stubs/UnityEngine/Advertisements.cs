// Stand-in for the ad service (UnityEngine.Advertisements), not the real one: no ad is shown; an
// ad is always ready and, shown, reports Finished at once.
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

        public static void Show(string placementId, ShowOptions options) =>
            options.resultCallback?.Invoke(ShowResult.Finished);
    }
}
