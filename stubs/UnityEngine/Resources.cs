// Part of the stand-in for the Unity engine: Resources, read from the folder Resources next to the
// running program. A .wav is an AudioClip, a .png a Sprite, a .prefab a template GameObject.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>Each file is loaded once, as the engine keeps one asset per file.</summary>
        internal static readonly Dictionary<string, Object> mLoaded = new Dictionary<string, Object>();

        static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>The asset at path (relative to Resources, without extension), or null.</summary>
        public static Object Load(string path) => Load<Object>(path);

        public static T Load<T>(string path) where T : Object
        {
            string folder = Path.Combine(Root, Path.GetDirectoryName(path) ?? string.Empty);
            if (!Directory.Exists(folder))
                return null;
            return Directory.GetFiles(folder)
                .Where(file => Path.GetFileNameWithoutExtension(file) == Path.GetFileName(path))
                .OrderBy(file => file, StringComparer.Ordinal)
                .Select(Asset).OfType<T>().FirstOrDefault();
        }

        /// <summary>Every asset of type T in the folder and its subfolders, in the order of their paths.</summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            string folder = Path.Combine(Root, path);
            if (!Directory.Exists(folder))
                return new T[0];
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .OrderBy(file => file, StringComparer.Ordinal)
                .Select(Asset).OfType<T>().ToArray();
        }

        static Object Asset(string file)
        {
            if (mLoaded.TryGetValue(file, out Object asset))
                return asset;
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".wav":
                    asset = new AudioClip { name = name };
                    break;
                case ".png":
                    asset = new Sprite(name);
                    break;
                case ".prefab":
                    GameObject template = new GameObject(name);
                    Engine.mRoots.Remove(template);
                    template.mTemplate = true;
                    Engine.mTemplates.Add(template);
                    asset = template;
                    break;
                default:
                    return null;
            }
            mLoaded[file] = asset;
            return asset;
        }
    }
}
