#region

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

#endregion

/// <summary>
/// Save files in one plain text format under Application.persistentDataPath. A group is a line
/// "[Name]"; each item after it is a line of tab-separated fields: the item name, then its values
/// (a tab, line break or backslash inside a field is written as \t, \n, \r or \\).
/// Save, Load and FileExists work in the current folder: the top folder, or the player's folder
/// after SetPath(player).
/// </summary>
public class Data
{
    public static List<DataGroup> mGroups = new List<DataGroup>();

    /// <summary>
    /// The player whose folder is current; empty for the top folder.
    /// </summary>
    public static string mPlayer = string.Empty;

    /// <summary>
    /// Makes the player's folder current and creates it. An empty name makes the top folder
    /// current.
    /// </summary>
    public static void SetPath(string player)
    {
        mPlayer = player ?? string.Empty;
        Directory.CreateDirectory(GetPath());
    }

    static string GetPath()
    {
        return Path.Combine(Application.persistentDataPath, mPlayer);
    }

    /// <summary>
    /// Deletes the player's folder with every save in it. When it was the current folder, the top
    /// folder becomes current, so nothing writes the folder back.
    /// </summary>
    public static void RemoveDirectory(string player)
    {
        if (string.IsNullOrEmpty(player))
            return;

        string path = Path.Combine(Application.persistentDataPath, player);
        if (Directory.Exists(path))
            Directory.Delete(path, true);

        if (mPlayer == player)
            mPlayer = string.Empty;
    }

    public static bool FileExists(string file)
    {
        return File.Exists(Path.Combine(GetPath(), file));
    }

    public static void Prepare()
    {
        mGroups = new List<DataGroup>();
    }

    public static void AddGroup(string name)
    {
        mGroups.Add(new DataGroup(name));
    }

    /// <summary>
    /// Starts an item in the last group (an unnamed group when none was added).
    /// </summary>
    public static void AddData(string name, params object[] values)
    {
        if (mGroups.Count == 0)
            AddGroup(string.Empty);

        mGroups[mGroups.Count - 1].mItems.Add(new DataItem(name));
        AddValue(values);
    }

    /// <summary>
    /// Appends values to the last item.
    /// </summary>
    public static void AddValue(params object[] values)
    {
        List<DataItem> items = mGroups[mGroups.Count - 1].mItems;
        foreach (object value in values)
            items[items.Count - 1].mValues.Add(System.Convert.ToString(value, CultureInfo.InvariantCulture));
    }

    public static void Save(string file)
    {
        StringBuilder text = new StringBuilder();
        foreach (DataGroup group in mGroups)
        {
            text.Append('[').Append(Escape(group.mName)).Append("]\n");
            foreach (DataItem item in group.mItems)
            {
                text.Append(Escape(item.GetName()));
                foreach (string value in item.mValues)
                    text.Append('\t').Append(Escape(value));
                text.Append('\n');
            }
        }

        Directory.CreateDirectory(GetPath());
        File.WriteAllText(Path.Combine(GetPath(), file), text.ToString(), new UTF8Encoding(false));
    }

    /// <summary>
    /// Reads the file into mGroups; a missing file leaves mGroups empty.
    /// </summary>
    public static void Load(string file)
    {
        Prepare();

        string path = Path.Combine(GetPath(), file);
        if (!File.Exists(path))
            return;

        foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
        {
            if (line.Length == 0)
                continue;

            if (line[0] == '[' && line[line.Length - 1] == ']')
            {
                AddGroup(Unescape(line.Substring(1, line.Length - 2)));
                continue;
            }

            string[] fields = line.Split('\t');
            object[] values = new object[fields.Length - 1];
            for (int i = 1; i < fields.Length; i++)
                values[i - 1] = Unescape(fields[i]);
            AddData(Unescape(fields[0]), values);
        }
    }

    static string Escape(string text)
    {
        return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
    }

    static string Unescape(string text)
    {
        StringBuilder result = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == '\\' && i + 1 < text.Length)
            {
                i++;
                switch (text[i])
                {
                    case 't': result.Append('\t'); break;
                    case 'n': result.Append('\n'); break;
                    case 'r': result.Append('\r'); break;
                    default: result.Append(text[i]); break;
                }
            }
            else
                result.Append(text[i]);
        }
        return result.ToString();
    }
}
