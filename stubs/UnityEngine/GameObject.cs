// Part of the stand-in for the Unity engine: GameObject. Find and GetComponent supply the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> mComponents = new List<Component>();
        internal bool mActive = true;
        /// <summary>A template loaded by Resources: outside the scene, never awake.</summary>
        internal bool mTemplate;

        public GameObject(string name) : this(name, null)
        {
        }

        GameObject(string name, Transform parent)
        {
            this.name = name;
            Attach(new RectTransform());
            if (parent is null)
                Engine.mRoots.Add(this);
            else
                transform.Attach(parent);
        }

        internal static GameObject Create(string name, Transform parent) => new GameObject(name, parent);

        public GameObject gameObject => this;

        public Transform transform => (Transform)mComponents[0];

        public bool activeSelf => mActive;

        public bool activeInHierarchy => mActive && !mDestroyed
            && (transform.parent is null ? !mTemplate : transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            mActive = value;
            if (value)
                Engine.Activate(this);
            else
                Engine.StopInactive();
        }

        /// <summary>
        /// The first component of type T; a concrete component type is added when missing, as the
        /// scene or prefab would have held it, and so it is awake at once even on an inactive object.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (Component component in mComponents)
                if (component is T found)
                    return found;
            Type type = typeof(T);
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
                return default;
            Component added = AddComponent(type);
            if (added is MonoBehaviour behaviour && !behaviour.mAwake && !mTemplate)
            {
                behaviour.mAwake = true;
                Engine.Call(behaviour, "Awake");
            }
            return (T)(object)added;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        Component AddComponent(Type type)
        {
            Component component = Attach((Component)Activator.CreateInstance(type, true));
            Engine.Activate(this);
            return component;
        }

        /// <summary>Adds a component without waking it.</summary>
        internal Component Attach(Component component)
        {
            component.mGameObject = this;
            mComponents.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.mBehaviours.Add(behaviour);
            return component;
        }

        /// <summary>
        /// The object at path, created with any missing parents when the scene does not hold it.
        /// "/A/B" starts at a root; "A/B" is first looked for at the end of every path, then its
        /// longest existing leading part gets the rest, else it starts at a root.
        /// </summary>
        public static GameObject Find(string path)
        {
            string[] parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (!path.StartsWith("/"))
                for (int count = parts.Length; count > 0; count--)
                {
                    string end = "/" + string.Join("/", parts, 0, count);
                    foreach (GameObject go in Engine.SceneObjects())
                        if (Engine.Path(go).EndsWith(end, StringComparison.Ordinal))
                            return count == parts.Length ? go : go.transform.Find(string.Join("/", parts, count, parts.Length - count)).gameObject;
                }
            GameObject root = Engine.mRoots.Find(r => r.name == parts[0]) ?? new GameObject(parts[0]);
            return parts.Length == 1 ? root : root.transform.Find(string.Join("/", parts, 1, parts.Length - 1)).gameObject;
        }
    }
}
