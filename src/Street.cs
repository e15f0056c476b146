#region

using System.Collections.Generic;

#endregion

/// <summary>
/// The street in front of the garage: mCarsNew holds the cars waiting there (the HUD queue).
/// </summary>
public class Street
{
    public static List<Car> mCarsNew = new List<Car>();
}
