#region

using System.Collections.Generic;
using System.Globalization;

#endregion

/// <summary>
/// One line of a save file: a name and its values. Value 0 is the first one after the name. A
/// value the line does not hold reads as empty, 0 or false, so an older file still loads.
/// </summary>
public class DataItem
{
    string mName;
    public List<string> mValues = new List<string>();

    public DataItem(string name)
    {
        mName = name;
    }

    public string GetName()
    {
        return mName;
    }

    public string GetString(int index)
    {
        return index >= 0 && index < mValues.Count ? mValues[index] : string.Empty;
    }

    public int GetInt(int index)
    {
        int value;
        return int.TryParse(GetString(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
    }

    public float GetFloat(int index)
    {
        float value;
        return float.TryParse(GetString(index), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
    }

    public bool GetBool(int index)
    {
        bool value;
        return bool.TryParse(GetString(index), out value) && value;
    }
}
