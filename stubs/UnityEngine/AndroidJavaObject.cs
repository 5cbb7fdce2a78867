// Stand-in for the Unity engine's AndroidJavaObject: it calls the wrapped object's methods through
// reflection, as the real one calls Java's through JNI.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        private readonly object _instance;

        internal AndroidJavaObject(object instance)
        {
            _instance = instance;
        }

        public void Call(string methodName, params object[] args)
        {
            _instance.GetType().GetMethod(methodName).Invoke(_instance, args);
        }
    }
}
