// Stand-ins for outside services that can't be had here: the AMR ad SDK (a plain ad stand-in whose
// ads are ready one second after a load), Fabric Answers analytics (prints each event), and the
// namespaces that src only names in using directives (Facebook.Unity, Stores, the Purchasing
// security namespace).
using System.Collections.Generic;
using System.Linq;
using UnityHost;

namespace AMR
{
	public delegate void EventDelegateReady(string networkName, double ecpm);
	public delegate void EventDelegateFail(string error);
	public delegate void EventDelegateDismiss();

	public class AMRSDK
	{
		static bool rewardedLoading, rewardedReady, interstitialLoading, interstitialReady;
		static EventDelegateReady onInterstitialReady;
		static EventDelegateFail onInterstitialFail;
		static EventDelegateDismiss onInterstitialDismiss, onRewardedComplete, onRewardedDismiss;

		public static void loadRewardedVideo()
		{
			if (rewardedLoading || rewardedReady) return;
			rewardedLoading = true;
			Engine.After(1f, () => { rewardedLoading = false; rewardedReady = true; });
		}

		public static bool isRewardedVideoReady() { return rewardedReady; }

		/// Shows the rewarded ad: watched to the end, it calls the complete callback, then dismiss.
		public static void showRewardedVideo()
		{
			if (!rewardedReady) return;
			rewardedReady = false;
			Engine.Print("ad: rewarded video shown");
			Engine.After(0, () => { onRewardedComplete?.Invoke(); onRewardedDismiss?.Invoke(); });
		}

		public static void setOnRewardedVideoComplete(EventDelegateDismiss callback) { onRewardedComplete = callback; }
		public static void setOnRewardedVideoDismiss(EventDelegateDismiss callback) { onRewardedDismiss = callback; }

		public static void loadInterstitial()
		{
			if (interstitialLoading || interstitialReady) return;
			interstitialLoading = true;
			Engine.After(1f, () => { interstitialLoading = false; interstitialReady = true; onInterstitialReady?.Invoke("standin", 0); });
		}

		public static bool isInterstitialReady() { return interstitialReady; }

		public static void showInterstitial()
		{
			if (!interstitialReady)
			{
				onInterstitialFail?.Invoke("no interstitial ready");
				return;
			}
			interstitialReady = false;
			Engine.Print("ad: interstitial shown");
			Engine.After(0, () => onInterstitialDismiss?.Invoke());
		}

		public static void setOnInterstitialReady(EventDelegateReady callback) { onInterstitialReady = callback; }
		public static void setOnInterstitialFail(EventDelegateFail callback) { onInterstitialFail = callback; }
		public static void setOnInterstitialDismiss(EventDelegateDismiss callback) { onInterstitialDismiss = callback; }

		/// A new run starts with no ad loaded.
		public static void Reset() { rewardedLoading = rewardedReady = interstitialLoading = interstitialReady = false; }
	}
}

namespace Fabric.Answers
{
	public static class Answers
	{
		public static void LogCustom(string eventName, Dictionary<string, object> customAttributes = null) { Engine.Print("analytics: " + eventName + Attributes(customAttributes)); }
		public static void LogLevelStart(string levelName, Dictionary<string, object> customAttributes = null) { Engine.Print("analytics: level start " + levelName + Attributes(customAttributes)); }
		static string Attributes(Dictionary<string, object> a) { return a == null ? "" : " " + string.Join(", ", a.Select(kv => kv.Key + "=" + kv.Value)); }
	}
}

namespace Facebook.Unity { internal class FacebookNotUsed { } }
namespace Stores { internal class StoresNotUsed { } }
namespace UnityEngine.Purchasing.Security { internal class SecurityNotUsed { } }

/// Stand-in for the Google Analytics plug-in: prints each screen.
public class GoogleAnalyticsV4 : UnityEngine.MonoBehaviour
{
	public void LogScreen(string title) { Engine.Print("analytics: screen " + title); }
}
