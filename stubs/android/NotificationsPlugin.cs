// Stand-in for the Java plugin that AndroidNotificationsProxy reaches through AndroidJavaClass.
// It answers through UnitySendMessage, as on a device; there is no device or FCM here.
using System;
using UnityEngine;

namespace net.fendenor.notifications
{
    public class PeakNotifications
    {
        private readonly string _gameObjectName;

        private PeakNotifications(string gameObjectName)
        {
            _gameObjectName = gameObjectName;
        }

        public static PeakNotifications init(string gameObjectName)
        {
            return new PeakNotifications(gameObjectName);
        }

        public void getDeviceTokenAsync()
        {
            var token = Guid.NewGuid().ToString("N");
            GameObject.Find(_gameObjectName).SendMessage("NativeCallFcmTokenReceived", token);
        }

        public void clearNotifications()
        {
            GameObject.Find(_gameObjectName).SendMessage("NativeCallLog", "No notifications to clear.");
        }
    }
}
