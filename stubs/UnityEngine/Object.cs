// Part of the stand-in for the Unity engine: UnityEngine.Object (name, life, Instantiate, Destroy).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine owns. A destroyed object compares equal to null and is false.
    /// </summary>
    public class Object
    {
        string mName = string.Empty;
        internal bool mDestroyed;

        public virtual string name { get => mName; set => mName = value; }

        public static implicit operator bool(Object o) => !(o is null) && !o.mDestroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other is null && !this;

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Copies the GameObject (or the GameObject of a component) with its children and fresh
        /// components whose fields are copied shallowly; references to objects inside the copied
        /// hierarchy point to their copies. Awake runs on the copy when it is active.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (!source)
                throw new ArgumentException("Instantiate needs a GameObject or a Component");
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = Clone(source, null, copies);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in copies)
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopyFields(pair.Key, pair.Value, copies);
            Engine.Activate(copy);
            return (T)copies[original];
        }

        static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = GameObject.Create(source.name, parent);
            copy.mActive = source.mActive;
            copy.transform.CopyFrom(source.transform);
            copies[source] = copy;
            copies[source.transform] = copy.transform;
            foreach (Component component in source.mComponents)
                if (!(component is Transform))
                    copies[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType(), true));
            for (int i = 0; i < source.transform.childCount; i++)
                Clone(source.transform.GetChild(i).gameObject, copy.transform, copies);
            return copy;
        }

        static void CopyFields(Object source, Object copy, Dictionary<Object, Object> copies)
        {
            for (Type type = source.GetType(); type != typeof(Component); type = type.BaseType)
            {
                if (type == typeof(MonoBehaviour))
                    continue;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(source);
                    if (value is Object o && copies.TryGetValue(o, out Object mapped))
                        value = mapped;
                    field.SetValue(copy, value);
                }
            }
        }

        /// <summary>The components of type T on the scene's active objects, in scene order.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in Engine.SceneObjects())
                if (go.activeInHierarchy)
                    foreach (Component component in go.mComponents)
                        if (component is T t)
                            found.Add(t);
            return found.ToArray();
        }

        /// <summary>
        /// Destroys at once (the engine waits for the end of the frame): a GameObject with its
        /// children, or one component.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (o is GameObject go)
                Engine.Destroy(go);
            else if (o is Component component && !(component is Transform) && component.gameObject)
            {
                component.gameObject.mComponents.Remove(component);
                component.mDestroyed = true;
            }
        }
    }
}
