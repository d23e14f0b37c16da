/*
 * Always builds the Android client around the given listener, with no platform check.
 */
namespace SDK.Common
{
    public class SDKClientFactory
    {
        public static IntertitialAdClient GetIAdClient(IAdListener listener)
        {
            return new SDK.Android.AndroidAdClient(listener);
        }
    }
}
