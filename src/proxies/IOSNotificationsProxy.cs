/*
 * Binds to native functions linked into the iOS app binary, which DllImport with "__Internal"
 * refers to, and passes each call straight through.
 */
using System.Runtime.InteropServices;

namespace NotificationsUnityLibraries.proxies {
    class IOSNotificationsProxy : NotificationsProxy
    {
        [DllImport("__Internal")]
        private static extern void init(string gameObjectName);

        [DllImport("__Internal")]
        private static extern void registerNotifications();

        [DllImport("__Internal")]
        private static extern void clearNotifications();

        /// <summary>
        /// The GameObject name is the only data handed to the native code; the other two calls take
        /// no arguments.
        /// </summary>
        public override void Init(string gameObjectName)
        {
            init(gameObjectName);
        }

        public override void RegisterNotifications()
        {
            registerNotifications();
        }

        public override void ClearNotifications()
        {
            clearNotifications();
        }

    }
}
