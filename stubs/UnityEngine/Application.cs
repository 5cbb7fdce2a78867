// Stand-in for the Unity engine's Application. The platform is settable here, since whoever
// plays the engine's part says which platform this is.
namespace UnityEngine
{
    public static class Application
    {
        public static RuntimePlatform platform { get; set; }
    }
}
