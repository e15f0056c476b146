// Part of the stand-in for the Unity engine: Transform and RectTransform (every transform is a
// RectTransform). Positions are translations only: position = parent's position + localPosition.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform mParent;
        readonly List<Transform> mChildren = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        public Transform parent => mParent;

        public int childCount => mChildren.Count;

        public Transform GetChild(int index) => mChildren[index];

        public Vector3 position
        {
            get => mParent is null ? localPosition : mParent.position + localPosition;
            set
            {
                Vector3 origin = mParent is null ? Vector3.zero : mParent.position;
                localPosition = new Vector3(value.x - origin.x, value.y - origin.y, value.z - origin.z);
            }
        }

        /// <summary>
        /// The descendant at the relative path, created with any missing parents when the scene
        /// does not hold it.
        /// </summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/', StringSplitOptions.RemoveEmptyEntries))
                current = current.mChildren.Find(child => child.name == part) ?? GameObject.Create(part, current).transform;
            return current;
        }

        public void SetParent(Transform parent, bool worldPositionStays = true)
        {
            Vector3 world = position;
            Attach(parent);
            if (worldPositionStays)
                position = world;
            Engine.Activate(gameObject);
        }

        public void DetachChildren()
        {
            foreach (Transform child in mChildren.ToArray())
                child.SetParent(null);
        }

        /// <summary>Moves this transform under parent (a scene root when null), last child.</summary>
        internal void Attach(Transform parent)
        {
            if (mParent is null)
                Engine.mRoots.Remove(gameObject);
            else
                mParent.mChildren.Remove(this);
            mParent = parent;
            if (parent is null)
            {
                if (!gameObject.mTemplate)
                    Engine.mRoots.Add(gameObject);
            }
            else
                parent.mChildren.Add(this);
        }

        internal void CopyFrom(Transform source)
        {
            localPosition = source.localPosition;
            localScale = source.localScale;
            if (this is RectTransform rect && source is RectTransform from)
            {
                rect.sizeDelta = from.sizeDelta;
                rect.pivot = from.pivot;
            }
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);
        public Vector2 pivot = new Vector2(0.5f, 0.5f);

        /// <summary>The anchors sit at the parent's pivot, so this is localPosition's x and y.</summary>
        public Vector2 anchoredPosition
        {
            get => new Vector2(localPosition.x, localPosition.y);
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
    }
}
