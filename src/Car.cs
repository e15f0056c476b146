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
    /// The car leaves the world: it is taken off the street (the HUD queue follows) and its object
    /// is destroyed.
    /// </summary>
    public void Destroy()
    {
        Street.mCarsNew.Remove(this);
        Interface.SetQueue();
        Destroy(gameObject);
    }
}
