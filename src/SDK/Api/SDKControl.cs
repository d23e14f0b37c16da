/*
 * Starts the native SDK with a static Java call that passes the activity and the app id.
 */
using SDK.Android;
using UnityEngine;

namespace SDK.Api
{
    public class SDKControl
    {
        public void startSDK(string appId)
        {
            new AndroidJavaClass(Utils.ActionClassName).CallStatic("startSDK", Utils.GetActivity(), appId);
        }
    }
}
