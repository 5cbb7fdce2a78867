// Stand-in for the part of the Unity iOS player through which native code reaches a
// GameObject: it hands the native side a UnitySendMessage callback.
using System.Runtime.InteropServices;

namespace UnityEngine
{
    internal static class UnitySendMessage
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void Callback(string gameObjectName, string methodName, string message);

        // Held here so that it lives as long as the native side keeps it.
        private static readonly Callback _callback = Send;

        [DllImport("__Internal")]
        private static extern void setUnitySendMessage(Callback callback);

        internal static void HandOver()
        {
            setUnitySendMessage(_callback);
        }

        private static void Send(string gameObjectName, string methodName, string message)
        {
            GameObject.Find(gameObjectName).SendMessage(methodName, message);
        }
    }
}
