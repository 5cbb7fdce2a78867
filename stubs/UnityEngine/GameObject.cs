// Stand-in for the Unity engine's GameObject: a name and the components added to it. There are
// no scenes here, so every GameObject stays findable.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        private static readonly List<GameObject> _all = new List<GameObject>();
        private readonly List<MonoBehaviour> _components = new List<MonoBehaviour>();

        public string name { get; set; }

        public GameObject()
        {
            _all.Add(this);
        }

        public static GameObject Find(string name)
        {
            return _all.Find(gameObject => gameObject.name == name);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            _components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the named public method on each component that has it.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var component in _components) {
                var method = component.GetType().GetMethod(methodName);
                if (method != null)
                    method.Invoke(component, new[] {value});
            }
        }
    }
}
