// Stand-in for the Unity engine's RuntimePlatform: the values that the facade names, and
// LinuxPlayer, which it doesn't support.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor,
        OSXPlayer,
        WindowsPlayer,
        WindowsEditor,
        IPhonePlayer,
        Android,
        LinuxPlayer
    }
}
