// Stands in for the Unity engine with only what the scripts use. Like the engine, it calls
// OnEnable, OnDisable and OnDestroy by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<Component> live = new();

        public static T[] FindObjectsOfType<T>() => live.OfType<T>().ToArray();

        public static void Destroy(GameObject gameObject)
        {
            foreach (var component in live.FindAll(c => c.gameObject == gameObject))
            {
                component.SendMessage("OnDisable");
                component.SendMessage("OnDestroy");
                live.Remove(component);
            }
        }
    }

    public class GameObject : Object
    {
        public Transform transform { get; } = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            live.Add(component);
            component.SendMessage("OnEnable");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => (T)live.Find(c => c is T && c.gameObject == gameObject);

        public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Transform
    {
        // The order of drawing is the renderer's, which this stand-in doesn't rebuild.
        public void SetAsLastSibling() { }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Canvas : Component
    {
        public int sortingOrder;
    }

    // Adds nothing: as in Unity's editor, whoever builds the scene adds the Canvas first.
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }
}

namespace UnityEngine.UI { }
