// Stand-in for the Unity engine's AndroidJavaClass: it reaches the class by its full name through
// reflection, as the real one reaches Java through JNI.
using System;

namespace UnityEngine
{
    public class AndroidJavaClass
    {
        private readonly Type _type;

        public AndroidJavaClass(string className)
        {
            _type = Type.GetType(className, true);
        }

        /// <summary>
        /// Calls the static method and wraps what it returns.
        /// </summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            var result = _type.GetMethod(methodName).Invoke(null, args);
            return (T)(object)new AndroidJavaObject(result);
        }
    }
}
