// Part of the stand-in for the Unity engine: the frame loop and life cycle (not Unity API; the
// host and tests drive it), and Time.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Runs what the engine's player loop runs: Awake, Start, Update, coroutines and Invoke, in
    /// frames of Time.deltaTime.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> mRoots = new List<GameObject>();
        internal static readonly List<GameObject> mTemplates = new List<GameObject>();
        internal static readonly List<MonoBehaviour> mBehaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> mCoroutines = new List<Coroutine>();
        internal static readonly List<Invocation> mInvokes = new List<Invocation>();
        internal static int mFrame;

        static readonly Dictionary<(Type, string), MethodInfo> mMethods = new Dictionary<(Type, string), MethodInfo>();

        internal sealed class Invocation
        {
            internal readonly MonoBehaviour mOwner;
            internal readonly string mMethod;
            internal readonly float mTime;
            internal readonly int mFrame = Engine.mFrame;

            internal Invocation(MonoBehaviour owner, string method, float time)
            {
                mOwner = owner;
                mMethod = method;
                mTime = time;
            }
        }

        /// <summary>
        /// One frame: Time advances by Time.deltaTime, then Start of what has not started, Update of
        /// every active and enabled behaviour, the coroutines and the Invokes that are due.
        /// </summary>
        public static void Frame()
        {
            mFrame++;
            Time.time = (float)Math.Round(mFrame * (double)Time.deltaTime, 6);
            StartPending();
            foreach (MonoBehaviour behaviour in mBehaviours.ToArray())
                if (behaviour.mStarted && Running(behaviour))
                    Call(behaviour, "Update");
            foreach (Coroutine coroutine in mCoroutines.ToArray())
                if (coroutine.mOwner && coroutine.Due && mCoroutines.Contains(coroutine))
                    coroutine.Step();
            foreach (Invocation invocation in mInvokes.ToArray())
                if (mFrame > invocation.mFrame && Reached(invocation.mTime) && mInvokes.Remove(invocation) && invocation.mOwner)
                    Call(invocation.mOwner, invocation.mMethod);
        }

        /// <summary>Runs frames until seconds of game time have passed.</summary>
        public static void Wait(float seconds)
        {
            for (int frames = (int)Math.Ceiling(seconds / Time.deltaTime - 0.001); frames > 0; frames--)
                Frame();
        }

        /// <summary>Runs Start once on every active, enabled behaviour that has not started.</summary>
        public static void StartPending()
        {
            for (bool started = true; started;)
            {
                started = false;
                foreach (MonoBehaviour behaviour in mBehaviours.ToArray())
                    if (behaviour.mAwake && !behaviour.mStarted && Running(behaviour))
                    {
                        behaviour.mStarted = started = true;
                        Call(behaviour, "Start");
                    }
            }
        }

        /// <summary>Destroys every object, scene and templates; clears coroutines and Invokes; Time is 0.</summary>
        public static void Reset()
        {
            foreach (GameObject go in mRoots.ToArray())
                Destroy(go);
            foreach (GameObject go in mTemplates.ToArray())
                Destroy(go);
            mBehaviours.Clear();
            mCoroutines.Clear();
            mInvokes.Clear();
            Resources.mLoaded.Clear();
            mFrame = 0;
            Time.time = 0f;
            Application.quitRequested = false;
        }

        static bool Running(MonoBehaviour behaviour) => behaviour && behaviour.enabled && behaviour.gameObject.activeInHierarchy;

        internal static bool Reached(float time) => Time.time >= time - 0.0001f;

        /// <summary>Awake of every behaviour not yet awake on the object and its children, when active.</summary>
        internal static void Activate(GameObject go)
        {
            if (!go.activeInHierarchy)
                return;
            foreach (Component component in go.mComponents.ToArray())
                if (component is MonoBehaviour behaviour && !behaviour.mAwake && !behaviour.mDestroyed)
                {
                    behaviour.mAwake = true;
                    Call(behaviour, "Awake");
                }
            for (int i = 0; i < go.transform.childCount; i++)
                Activate(go.transform.GetChild(i).gameObject);
        }

        /// <summary>Coroutines stop when their object is no longer active.</summary>
        internal static void StopInactive()
        {
            mCoroutines.RemoveAll(c => !c.mOwner.gameObject.activeInHierarchy);
        }

        internal static void Destroy(GameObject go)
        {
            if (go.mDestroyed)
                return;
            go.transform.Attach(null);
            mRoots.Remove(go);
            mTemplates.Remove(go);
            MarkDestroyed(go);
            mBehaviours.RemoveAll(b => b.mDestroyed);
            mCoroutines.RemoveAll(c => c.mOwner.mDestroyed);
            mInvokes.RemoveAll(i => i.mOwner.mDestroyed);
        }

        static void MarkDestroyed(GameObject go)
        {
            go.mDestroyed = true;
            foreach (Component component in go.mComponents)
                component.mDestroyed = true;
            for (int i = 0; i < go.transform.childCount; i++)
                MarkDestroyed(go.transform.GetChild(i).gameObject);
        }

        /// <summary>The scene's objects, roots in creation order, each followed by its children.</summary>
        internal static IEnumerable<GameObject> SceneObjects()
        {
            Stack<Transform> pending = new Stack<Transform>();
            for (int i = mRoots.Count - 1; i >= 0; i--)
                pending.Push(mRoots[i].transform);
            while (pending.Count > 0)
            {
                Transform current = pending.Pop();
                yield return current.gameObject;
                for (int i = current.childCount - 1; i >= 0; i--)
                    pending.Push(current.GetChild(i));
            }
        }

        /// <summary>The object's path from its root, as "/Root/Child".</summary>
        public static string Path(GameObject go)
        {
            return (go.transform.parent is null ? string.Empty : Path(go.transform.parent.gameObject)) + "/" + go.name;
        }

        /// <summary>Calls the behaviour's parameterless method name, public or not, inherited or not.</summary>
        internal static void Call(MonoBehaviour behaviour, string name)
        {
            Type type = behaviour.GetType();
            if (!mMethods.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                mMethods[(type, name)] = method;
            }
            method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        /// <summary>OnApplicationQuit of every awake behaviour that has one, as when the game closes.</summary>
        public static void Quit()
        {
            foreach (MonoBehaviour behaviour in mBehaviours.ToArray())
                if (behaviour && behaviour.mAwake)
                    Call(behaviour, "OnApplicationQuit");
        }
    }

    public static class Time
    {
        public static float deltaTime => 0.02f;

        public static float time { get; internal set; }
    }
}
