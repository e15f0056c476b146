// Part of the stand-in for the Unity engine: MonoBehaviour (coroutines, Invoke) and WaitForSeconds.
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// A script. Its Awake, Start, Update and OnApplicationQuit, public or not, are called by Engine.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool mAwake;
        internal bool mStarted;

        /// <summary>Runs the routine up to its first yield now, the rest in later frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.Log("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine(this, routine);
            Engine.mCoroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void Invoke(string methodName, float time)
        {
            Engine.mInvokes.Add(new Engine.Invocation(this, methodName, Time.time + time));
        }

        public bool IsInvoking(string methodName)
        {
            return Engine.mInvokes.Exists(i => i.mOwner == this && i.mMethod == methodName);
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour mOwner;
        readonly IEnumerator mRoutine;
        int mFrame;
        float mTime;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            mOwner = owner;
            mRoutine = routine;
        }

        /// <summary>True in a later frame than the last step, once its WaitForSeconds has passed.</summary>
        internal bool Due => Engine.mFrame > mFrame && Engine.Reached(mTime);

        internal void Step()
        {
            if (!mRoutine.MoveNext())
            {
                Engine.mCoroutines.Remove(this);
                return;
            }
            mFrame = Engine.mFrame;
            mTime = mRoutine.Current is WaitForSeconds wait ? Time.time + wait.mSeconds : 0f;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float mSeconds;

        public WaitForSeconds(float seconds)
        {
            mSeconds = seconds;
        }
    }
}
