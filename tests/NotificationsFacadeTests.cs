using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using NotificationsUnityLibraries;
using UnityEngine;
using Xunit;

namespace NotificationsUnityLibraries.Tests
{
    // The facade and the platform are process-wide, so these tests run one after another in
    // this one class.
    public class NotificationsFacadeTests
    {
        private static NotificationsFacade FreshFacade(RuntimePlatform platform)
        {
            Application.platform = platform;
            // Clearing the private static _instance makes Instance build a new facade for the
            // platform just set, instead of reusing the previous test's.
            typeof(NotificationsFacade)
                .GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);
            return NotificationsFacade.Instance;
        }

        [Fact]
        public void EditorLogsAndDeliversOneApnsResult()
        {
            var facade = FreshFacade(RuntimePlatform.WindowsEditor);
            var logs = new ConcurrentQueue<string>();
            var apnsResults = new ConcurrentQueue<string>();
            facade.OnLog += logs.Enqueue;
            facade.OnApnsTokenReceived += apnsResults.Enqueue;
            // Failures go into the same queue, so exactly one outcome, token or failure, is
            // expected.
            facade.OnTokenFailed += apnsResults.Enqueue;

            facade.Init();
            Assert.Contains("Init called for Editor.", logs);

            facade.RegisterNotifications();
            // The editor result comes later on the thread pool: wait up to five seconds for it,
            // then briefly longer so a second delivery would fail Assert.Single.
            Assert.True(SpinWait.SpinUntil(() => !apnsResults.IsEmpty, 5000));
            Thread.Sleep(200);
            Assert.Single(apnsResults);

            facade.ClearNotifications();
            Assert.Contains("Clear Notifications called for Editor.", logs);
        }

        [Fact]
        public void UnsupportedPlatformThrowsUntilSupportedThenKeepsOneFacade()
        {
            var error = Assert.Throws<Exception>(() => FreshFacade(RuntimePlatform.LinuxPlayer));
            Assert.Equal("Unsupported notifications system.", error.Message);

            // No reset here: a failed Instance leaves nothing cached, so the next read builds a
            // facade, and reading again returns that same one.
            Application.platform = RuntimePlatform.OSXPlayer;
            var facade = NotificationsFacade.Instance;
            Assert.NotNull(facade);
            Assert.Same(facade, NotificationsFacade.Instance);
        }

        [Theory]
        [InlineData(RuntimePlatform.IPhonePlayer)]
        [InlineData(RuntimePlatform.Android)]
        public void NativeSideDeliversTokenAndLogsClear(RuntimePlatform platform)
        {
            var facade = FreshFacade(platform);
            var logs = new ConcurrentQueue<string>();
            var tokens = new ConcurrentQueue<string>();
            facade.OnLog += logs.Enqueue;
            // Android reports an FCM token, iOS an APNS token.
            if (platform == RuntimePlatform.Android)
                facade.OnFcmTokenReceived += tokens.Enqueue;
            else
                facade.OnApnsTokenReceived += tokens.Enqueue;

            facade.Init();
            facade.RegisterNotifications();
            Assert.NotEmpty(Assert.Single(tokens));

            facade.ClearNotifications();
            Assert.Contains("No notifications to clear.", logs);
        }
    }
}
