/*
 * Declares an internal class whose only member is an empty public constructor.
 */
using Java.IO;


namespace FenreRelAndroid.FCM
{
    internal class FcmListenerService
    {
        public FcmListenerService()
        {
        }
    }
}
