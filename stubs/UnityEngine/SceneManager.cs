// Part of the stand-in for the Unity engine: UnityEngine.SceneManagement. Scenes are not written:
// the host's sceneLoader creates a scene's root scripts, which find the rest.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Creates the root scripts of the named scene (not Unity API; the host sets it).</summary>
        public static Action<string> sceneLoader;

        /// <summary>Destroys every root object of the scene, then loads the named scene.</summary>
        public static void LoadScene(string sceneName)
        {
            foreach (GameObject root in Engine.mRoots.ToArray())
                Object.Destroy(root);
            sceneLoader?.Invoke(sceneName);
        }
    }
}
