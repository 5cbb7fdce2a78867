/*
 * Stands in for native code on desktop editors and players. Every call only logs, and registration
 * produces fake token results about one second later.
 */
using System.Collections;
using UnityEngine;
namespace NotificationsUnityLibraries.proxies {
    class EditorNotificationsProxy : NotificationsProxy
    {
        public override void Init(string gameObjectName)
        {
            NativeCallLog("Init called for Editor.");
        }

        public override void RegisterNotifications()
        {
            NativeCallLog("Register User called for Editor.");
            
            StartCoroutine(GenerateFakeApnsToken());
            StartCoroutine(GenerateFakeFcmToken());
        }

        public override void ClearNotifications()
        {
            NativeCallLog("Clear Notifications called for Editor.");
        }

        private IEnumerator GenerateFakeApnsToken()
        {
            yield return new WaitForSeconds(1);

            // Range with int bounds excludes the maximum, so this is 0 or 1: 0 reports a failure
            // and 1 delivers the fake APNs token.
            var random = Random.Range(0, 2);
            if (random == 0) {
                NativeCallTokenFailed("Couldn't register user for apns notifications.");
            } else {
                NativeCallApnsTokenReceived("editor-apns-12345");
            }
        }

        private IEnumerator GenerateFakeFcmToken()
        {
            yield return new WaitForSeconds(1);
            
            // Unlike the APNs case, a 0 here reports nothing at all, so the FCM token simply never
            // arrives.
            var random = Random.Range(0, 2);
            if (random > 0) {
                NativeCallFcmTokenReceived("editor-fcm-12345");
            }
        }

    }
}
