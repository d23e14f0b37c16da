/*
 * Holds Java class names for the Android ad bridge and gets the running Unity activity from Java.
 */
using UnityEngine;

namespace SDK.Android
{
    class Utils
    {
        public const string ActionClassName = "com.chikad.Action";
        public const string IAdsClassName = "com.chikad.m.IAds";
        public const string UnityAdsListenerClassName = "com.chikad.m.OnAdsListener";
        public const string UnityActivityClassName = "com.unity3d.player.UnityPlayer";

        public static AndroidJavaObject GetActivity()
        {
            // Reads the static currentActivity field of UnityPlayer through JNI.
            return new AndroidJavaClass(UnityActivityClassName).GetStatic<AndroidJavaObject>("currentActivity");
        }
    }
}
