/*
 * Wraps an interstitial ad client from SDKClientFactory, passing load and show calls straight to
 * it. The client's callbacks come back through explicit IAdListener methods, which raise them as
 * C# events.
 */
using System;
using SDK.Common;


namespace SDK.Api
{
    public class InterstitialAdControl: IAdListener
    {
        IntertitialAdClient client;

        public InterstitialAdControl()
        {
            // Passing this as the listener links the client's callbacks to this instance's events.
            client = SDKClientFactory.GetIAdClient(this);
        }


        /// <summary>
        /// Each event starts with an empty delegate, so raising it works even when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler<AdListenerEventAgr> AdLoaded = delegate { };
        public event EventHandler<AdListenerEventAgr> AdError = delegate { };
        public event EventHandler<AdListenerEventAgr> AdDismissed = delegate { };


        void IAdListener.onLoaded(string param1)
        {
            // adsType is always empty in every event this class raises.
            AdLoaded(this, new AdListenerEventAgr() { adsType = string.Empty, param = param1, error = string.Empty });
        }
        void IAdListener.onError(string param1)
        {
            // The error text goes into both param and error.
            AdError(this, new AdListenerEventAgr() { adsType = string.Empty, param = param1, error = param1 });
        }
        void IAdListener.onDismissed(string param1)
        {
            AdDismissed(this, new AdListenerEventAgr() { adsType = string.Empty, param = param1, error = string.Empty });
        }
        public void setAdListener()
        {
            client.setAdListener();
        }
        public void loadAds(string param)
        {
            client.loadAds(param);
        }
        public void loadAndShowAds(string param)
        {
            client.loadAndShowAds(param);
        }
        public void showAds(string param)
        {
            client.showAds(param);
        }
        public void showTest(string str)
        {
            client.showTest(str);
        }
    }
}
