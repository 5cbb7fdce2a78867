// Stand-in for the Unity engine's GameObject: a name and the components added to it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<MonoBehaviour> _components = new List<MonoBehaviour>();

        public string name { get; set; }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            _components.Add(component);
            return component;
        }
    }
}
