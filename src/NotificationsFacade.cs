/*
 * Provides one lazily created entry point for push-notification setup. Building it creates a
 * persistent GameObject that carries a proxy component chosen by the running platform. It then
 * subscribes to that proxy's events so they are raised again through this object's own events.
 * Callers subscribe to those events and then call Init, RegisterNotifications or
 * ClearNotifications. Each of those calls goes straight to the proxy, and on Android the last two
 * rely on state that Init sets.
 */
using System;
using UnityEngine;
using NotificationsUnityLibraries.proxies;

namespace NotificationsUnityLibraries {
    public delegate void LogCallback(string message);
    public delegate void FcmTokenReceivedCallback(string token);
    public delegate void ApnsTokenReceivedCallback(string token);
    public delegate void TokenFailedCallback(string message);

    public class NotificationsFacade
    {
        private const string Version = "PEAK_NOTIFICATIONS_ASSIGN_VERSION";

        public event LogCallback OnLog;
        public event FcmTokenReceivedCallback OnFcmTokenReceived;
        public event ApnsTokenReceivedCallback OnApnsTokenReceived;
        public event TokenFailedCallback OnTokenFailed;

        private static NotificationsFacade _instance;
        private NotificationsProxy _proxy;

        public static NotificationsFacade Instance {
            get {
                // The field is assigned only after the constructor returns, so if construction
                // throws for an unsupported platform, the next access tries again.
                return _instance ?? (_instance = new NotificationsFacade());
            }
        }

        private NotificationsFacade() {
            Log("Notifications initialization started. Version: " + Version);

            CreatePlatformSpecificProxy();

            _proxy.OnLog += Log;
            _proxy.OnFcmTokenReceived += FcmTokenReceived;
            _proxy.OnApnsTokenReceived += ApnsTokenReceived;
            _proxy.OnTokenFailed += TokenFailed;
        }

        /// <summary>
        /// Static, so each construction attempt gets a new name: a failed first attempt followed by
        /// a successful one yields "NotificationsProxy-2".
        /// </summary>
        private static int _counter;
        private string _gameObjectName;

        private void CreatePlatformSpecificProxy()
        {
            _counter++;
            _gameObjectName = "NotificationsProxy-" + _counter;

            var proxyObject = new GameObject {name = _gameObjectName};
            // Kept across scene loads so the proxy and its event subscriptions outlive the scene
            // that was active at first access.
            MonoBehaviour.DontDestroyOnLoad(proxyObject);

            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                Log("Creating Proxy for platform 'iOS'");
                _proxy = proxyObject.AddComponent<IOSNotificationsProxy>();
            }
            else if(Application.platform == RuntimePlatform.Android)
            {
                Log("Creating Proxy for platform 'Android'");
                _proxy = proxyObject.AddComponent<AndroidNotificationsProxy>();
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor ||
                        Application.platform == RuntimePlatform.OSXEditor ||
                        Application.platform == RuntimePlatform.WindowsPlayer ||
                        Application.platform == RuntimePlatform.OSXPlayer)
            {
                Log("Creating Proxy for platform 'Editor'");
                _proxy = proxyObject.AddComponent<EditorNotificationsProxy>();
            }
            else
            {
                // The GameObject created above stays in place when this is thrown.
                throw new Exception("Unsupported notifications system.");
            }
        }

        /// <summary>
        /// This and the three forwarders below raise the proxy's events again; with no subscriber,
        /// the message or token is dropped.
        /// </summary>
        private void Log(string message)
        {
            if (OnLog != null)
                OnLog(message);
        }

        private void FcmTokenReceived(string token) {
            if (OnFcmTokenReceived != null)
                OnFcmTokenReceived(token);
        }

        private void ApnsTokenReceived(string token) {
            if (OnApnsTokenReceived != null)
                OnApnsTokenReceived(token);
        }

        private void TokenFailed(string message)
        {
            if (OnTokenFailed != null)
                OnTokenFailed(message);
        }

        public void Init()
        {
            // The proxy receives the name of the GameObject it is attached to.
            _proxy.Init(_gameObjectName);
        }

        public void RegisterNotifications()
        {
            _proxy.RegisterNotifications();
        }

        public void ClearNotifications()
        {
            _proxy.ClearNotifications();
        }

    }
}
