// Stand-in for the Unity engine's Application. The platform is settable here, since whoever
// plays the engine's part says which platform this is.
namespace UnityEngine
{
    public static class Application
    {
        private static RuntimePlatform _platform;

        public static RuntimePlatform platform {
            get { return _platform; }
            set {
                _platform = value;
                // Only the iOS native side answers through UnitySendMessage, so other platforms
                // never load it.
                if (value == RuntimePlatform.IPhonePlayer)
                    UnitySendMessage.HandOver();
            }
        }
    }
}
