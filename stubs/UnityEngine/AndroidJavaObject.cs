// Stand-in for the Unity engine's AndroidJavaObject.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args)
        {
        }
    }
}
