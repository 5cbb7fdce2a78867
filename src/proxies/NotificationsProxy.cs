/*
 * Base component for every platform proxy. Subclasses implement the three operations, and the
 * public NativeCall methods raise the matching events, which the facade subscribes to.
 */
using UnityEngine;

namespace NotificationsUnityLibraries.proxies
{
    abstract class NotificationsProxy : MonoBehaviour
    {
        public abstract void Init(string gameObjectName);
        public abstract void RegisterNotifications();
        public abstract void ClearNotifications();

        public event LogCallback OnLog;
        public event FcmTokenReceivedCallback OnFcmTokenReceived;
        public event ApnsTokenReceivedCallback OnApnsTokenReceived;
        public event TokenFailedCallback OnTokenFailed;

        /// <summary>
        /// Each NativeCall method checks for subscribers first, because raising an event with none
        /// attached would throw a NullReferenceException; with none attached, the value is dropped.
        /// </summary>
        public void NativeCallFcmTokenReceived(string token) {
            if (OnFcmTokenReceived != null)
                OnFcmTokenReceived(token);
        }

        public void NativeCallApnsTokenReceived(string token) {
            if (OnApnsTokenReceived != null)
                OnApnsTokenReceived(token);
        }

        public void NativeCallTokenFailed(string message)
        {
            if (OnTokenFailed != null)
                OnTokenFailed(message);
        }

        public void NativeCallLog(string message) {
            if (OnLog != null)
                OnLog (message);
        }
    }
}
