// Stand-in for the Unity engine, which is not rebuilt: only what notes.cs calls and what a host
// needs to join it. AudioSource prints each note instead of sounding it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { A, S, D, F, G, H, J, K, L }

    public static class Input
    {
        // Filled by the host before each Update with the keys that went down this frame.
        public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }
    }

    public static class Mathf
    {
        public static float Pow(float f, float p)
        {
            return MathF.Pow(f, p);
        }
    }

    public class GameObject
    {
        internal List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the method of that name, private ones included, on each component.
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioSource : Component
    {
        public float pitch = 1f;

        public void Play()
        {
            Console.WriteLine("play pitch " + pitch.ToString("0.###", CultureInfo.InvariantCulture));
        }
    }
}

namespace UnityEngine.UI
{
}
