/*
 * Loads the MainMenu scene when LoadLoading is called.
 */
#region

using UnityEngine;
using UnityEngine.SceneManagement;

#endregion

public class Logos : MonoBehaviour
{
    public void LoadLoading()
    {
        SceneManager.LoadScene("MainMenu");
    }
}
