/*
 * Event data holding an ad type, a parameter and an error text.
 */
using System;

namespace SDK.Common
{
    public class AdListenerEventAgr: EventArgs
    {
        public string adsType;
        public string param;
        public string error;
    }
}
