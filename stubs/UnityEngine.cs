// A plain stand-in for the Unity engine, which does not run here. It holds only the members that
// src/ and example/ call, each doing its real work; it renders nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Sprite
    {
        public string name;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        List<Component> components = new List<Component>();

        // Attaches a new component of type T to this object.
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        // The first component of type T on this object, or null.
        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t)
                {
                    return t;
                }
            }
            return default;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        // Calls this component's method of that name, private ones too, as the engine does.
        public void SendMessage(string methodName)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            GetType().GetMethod(methodName, flags).Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}
