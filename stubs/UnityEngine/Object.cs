// Stand-in of the Unity engine: objects, components and behaviours, kept in the loaded scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Adds an active copy of the object to the loaded scene; the prefabs here have no components.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            return new GameObject(original.name + "(Clone)");
        }

        /// <summary>
        /// The components of active objects, in an array of that very type.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            Component[] found = Player.Components<Component>().Where(type.IsInstanceOfType).ToArray();
            Object[] array = (Object[])Array.CreateInstance(type, found.Length);
            Array.Copy(found, array, found.Length);
            return array;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Player.StartCoroutine(routine);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// The new object joins the scene that is loaded or being loaded.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Player.objects.Add(this);
        }

        public bool active { get; set; } = true;

        public void SetActive(bool value)
        {
            active = value;
        }

        public static GameObject Find(string name)
        {
            return Player.objects.FirstOrDefault(o => o.active && o.name == name);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }
}
