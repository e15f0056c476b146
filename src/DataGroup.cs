#region

using System.Collections.Generic;

#endregion

/// <summary>
/// One group of a save file: its name and its items, in file order.
/// </summary>
public class DataGroup
{
    public string mName;
    public List<DataItem> mItems = new List<DataItem>();

    public DataGroup(string name)
    {
        mName = name;
    }
}
