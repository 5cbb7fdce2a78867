/* Stand-in for the native iOS side that the iOS player links in statically: the three functions
   that IOSNotificationsProxy imports from "__Internal". It answers through the UnitySendMessage
   that the engine stand-in hands it. There is no device or APNs here. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void (*UnitySendMessageCallback)(const char *gameObjectName, const char *methodName,
                                         const char *message);

static UnitySendMessageCallback UnitySendMessage;
static char *gameObjectName;

void setUnitySendMessage(UnitySendMessageCallback callback)
{
    UnitySendMessage = callback;
}

void init(const char *name)
{
    free(gameObjectName);
    gameObjectName = strdup(name);
}

void registerNotifications(void)
{
    /* An APNs device token is 32 bytes, written as hex. */
    unsigned char bytes[32];
    char token[2 * sizeof bytes + 1];
    arc4random_buf(bytes, sizeof bytes);
    for (size_t i = 0; i < sizeof bytes; i++)
        sprintf(token + 2 * i, "%02x", bytes[i]);
    UnitySendMessage(gameObjectName, "NativeCallApnsTokenReceived", token);
}

void clearNotifications(void)
{
    UnitySendMessage(gameObjectName, "NativeCallLog", "No notifications to clear.");
}
