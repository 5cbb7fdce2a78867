// Plays the game's part: says which platform this is, then uses the facade as a game's script
// would. Usage: dotnet run --project example -- WindowsEditor
using System;
using System.Threading;
using NotificationsUnityLibraries;
using UnityEngine;

Application.platform = Enum.Parse<RuntimePlatform>(args[0]);

NotificationsFacade notifications;
try {
    notifications = NotificationsFacade.Instance;
} catch (Exception e) {
    Console.WriteLine("Error: " + e.Message);
    return 1;
}

notifications.OnLog += message => Console.WriteLine("Log: " + message);
notifications.OnFcmTokenReceived += token => Console.WriteLine("FCM token: " + token);
notifications.OnApnsTokenReceived += token => Console.WriteLine("APNS token: " + token);
notifications.OnTokenFailed += message => Console.WriteLine("Token failed: " + message);

notifications.Init();
notifications.RegisterNotifications();
// The editor proxy reports its tokens after one second.
Thread.Sleep(2000);
notifications.ClearNotifications();
return 0;
