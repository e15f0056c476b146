// Part of the stand-in for the Unity engine: Sprite, SpriteRenderer, CanvasGroup and Animator.
// Nothing is drawn or animated; the Animator keeps its parameters and the state last played.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A placeholder image: 100 by 100 pixels, pivot at its centre.</summary>
    public sealed class Sprite : Object
    {
        internal Sprite(string name)
        {
            this.name = name;
        }

        public Rect rect => new Rect(100f, 100f);

        /// <summary>In pixels from the rect's corner, as the engine gives it.</summary>
        public Vector2 pivot => new Vector2(50f, 50f);
    }

    public sealed class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public bool blocksRaycasts = true;
    }

    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, bool> mBools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> mIntegers = new Dictionary<string, int>();

        /// <summary>The state last given to Play (not Unity API).</summary>
        public string playedState { get; private set; }

        public void Play(string stateName)
        {
            playedState = stateName;
        }

        public void SetBool(string name, bool value)
        {
            mBools[name] = value;
        }

        public bool GetBool(string name) => mBools.TryGetValue(name, out bool value) && value;

        public void SetInteger(string name, int value)
        {
            mIntegers[name] = value;
        }

        public int GetInteger(string name) => mIntegers.TryGetValue(name, out int value) ? value : 0;
    }
}
