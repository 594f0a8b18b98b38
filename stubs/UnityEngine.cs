// Stand-in for the Unity engine, which can't be had here: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0) => (this.x, this.y, this.z) = (x, y, z);
        /// <summary>
        /// Prints whole numbers such as (1, 1, 0); Unity's Vector3 prints each part with decimals.
        /// </summary>
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Sprite
    {
        public string name;
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new();
        public bool activeSelf = true;
        List<Component> components = [];

        public GameObject(string name) => this.name = name;
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public override string ToString() => name + " (UnityEngine.GameObject)";

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the named method, private ones included, on each component of this GameObject.
        public void SendMessage(string method)
        {
            foreach (Component component in components)
            {
                // A method that no component has is skipped silently here; Unity by default logs
                // an error when a message has no receiver.
                component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current;
        public GameObject firstSelectedGameObject;
        public GameObject currentSelectedGameObject;
        bool started;

        void Awake() => current = this;
        /// <summary>
        /// Only assigns here; Unity also sends deselect and select events.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;

        // The first frame selects firstSelectedGameObject, as the engine's input module does.
        void Update()
        {
            if (!started)
            {
                started = true;
                SetSelectedGameObject(firstSelectedGameObject);
            }
        }
    }
}
