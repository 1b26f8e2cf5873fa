// Stand-in for the Unity engine's objects (UnityEngine.Object and GameObject): names, the scene's tree of
// objects, components, SendMessage and Find. Only what the game's scripts, the own classes, the other
// stand-ins and the example host call. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static void DontDestroyOnLoad(Object target)
        {
            Transform root = Owner(target).transform;
            while (root.parent != null)
            {
                root = root.parent;
            }
            root.gameObject.kept = true;
        }

        /// <summary>
        /// Destroys a GameObject with its children and components, or removes one component.
        /// </summary>
        public static void Destroy(Object target)
        {
            if (target is Component component)
            {
                component.gameObject.components.Remove(component);
                component.destroyed = true;
                return;
            }
            GameObject gameObject = (GameObject)target;
            gameObject.MarkDestroyed();
            gameObject.transform.parent = null;
        }

        /// <summary>
        /// The first live component of type T on an object active in the hierarchy.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Component
        {
            return GameObject.ActiveObjects().Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
        }

        static GameObject Owner(Object target)
        {
            return target as GameObject ?? ((Component)target).gameObject;
        }

        /// <summary>
        /// Calls a method by name, private ones too, as the engine calls Awake, Start, Update, invoked
        /// and sent methods. A target without such a method is left alone.
        /// </summary>
        internal static void Call(object target, string method, params object[] args)
        {
            MethodInfo found = target.GetType()
                .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
            found?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();

        internal bool kept;

        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
            roots.Add(this);
        }

        public Transform transform { get; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>
        /// Adds a component and runs its Awake at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() where T : class
        {
            return components.OfType<T>().ToArray();
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, new object[0]);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, new[] { value });
        }

        void SendMessage(string methodName, object[] args)
        {
            foreach (Component component in components.ToArray())
            {
                Call(component, methodName, args);
            }
        }

        /// <summary>
        /// The first object of that name that is active in the hierarchy, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return ActiveObjects().FirstOrDefault(o => o.name == name);
        }

        /// <summary>
        /// The objects active in the hierarchy, parents first: for the frame loop, Find and the host.
        /// </summary>
        public static IEnumerable<GameObject> ActiveObjects()
        {
            return roots.ToArray().SelectMany(r => r.transform.Tree());
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            components.ForEach(c => c.destroyed = true);
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.MarkDestroyed();
            }
        }
    }
}
