/*
 * Bridges the interstitial interface to a Java ads object. Each call is forwarded by method name
 * through AndroidJavaObject. The client also registers itself as a Java listener proxy, so the
 * onLoaded, onError and onDismissed callbacks reach the C# IAdListener.
 */
using SDK.Common;
using UnityEngine;

namespace SDK.Android
{
    class AndroidAdClient: AndroidJavaProxy, IntertitialAdClient
    {
        IAdListener listener;
        AndroidJavaObject ads;

        public AndroidAdClient(IAdListener listener): base(Utils.UnityAdsListenerClassName)
        {
            this.listener = listener;
            ads = new AndroidJavaObject(Utils.IAdsClassName, Utils.GetActivity());
        }

        /// <summary>
        /// The Java side invokes these private callbacks through the proxy by method name, so
        /// renaming them stops delivery.
        /// </summary>
        void onLoaded(string param) => listener.onLoaded(param);
        void onError(string param) => listener.onError(param);
        void onDismissed(string param) => listener.onDismissed(param);
        public void setAdListener() => ads.Call("setAdListener", this);
        public void loadAds(string param) => ads.Call("loadAds", param);
        public void loadAndShowAds(string param) => ads.Call("loadAndShowAds", param);
        public void showAds(string param) => ads.Call("showAds", param);
        public void showTest(string str) => ads.Call("showTest", str);
    }
}
