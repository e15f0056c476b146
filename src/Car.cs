#region

using UnityEngine;

#endregion

/// <summary>
/// A car in the world with the order it came for.
/// </summary>
public class Car : MonoBehaviour
{
    [System.NonSerialized]
    public CarOrder mOrder;

    /// <summary>
    /// The car leaves the world: its object is destroyed.
    /// </summary>
    public void Destroy()
    {
        Destroy(gameObject);
    }
}
