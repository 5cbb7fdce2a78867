/*
 * Drives Android through a Java object returned by a static init call. The other two methods call
 * instance methods on that object, so they throw a null reference if Init has not run first.
 */
using UnityEngine;

namespace NotificationsUnityLibraries.proxies {
    class AndroidNotificationsProxy : NotificationsProxy
    {
        private AndroidJavaObject proxyInstance;

        public override void Init(string gameObjectName)
		{
			var javaClass = new AndroidJavaClass("net.fendenor.notifications.PeakNotifications");
            proxyInstance = javaClass.CallStatic<AndroidJavaObject>("init", gameObjectName);
        }

        public override void RegisterNotifications()
        {
            proxyInstance.Call("getDeviceTokenAsync");
        }

        public override void ClearNotifications()
        {
            proxyInstance.Call("clearNotifications");
        }
    }
}
