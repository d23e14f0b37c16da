// Stand-in for Unity Ads: only what Revive calls.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Skipped, Finished }

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		public static bool ready = true;
		public static bool IsReady () => ready;
		/// <summary>
		/// Unity Ads plays a real ad here, but this stub asks the console instead.
		/// </summary>
		public static void Show (string placementId, ShowOptions options) {
			Console.WriteLine ("ad: " + placementId + " watched to the end? (y/n)");
			options.resultCallback (Console.ReadLine () == "y" ? ShowResult.Finished : ShowResult.Skipped);
		}
	}
}
