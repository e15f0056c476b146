#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// A client's portrait: view n shows the icon Client_(n + 1).
/// </summary>
public class ClientView : MonoBehaviour
{
    public void Set(int view)
    {
        Content.SetIcon(GetComponent<Image>(), "Client_" + (view + 1));
    }
}
