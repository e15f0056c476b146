#region

using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

#endregion

/// <summary>
/// The host's commands, what the engine would deliver from the scene:
/// call PATH TYPE.METHOD [TEXT], set PATH TYPE.MEMBER VALUE, wait SECONDS, show, # comment.
/// </summary>
public static class Commands
{
    /// <summary>
    /// The game's scripts first, then the engine stand-in (InputField, Slider, Toggle ...).
    /// </summary>
    static readonly Assembly[] mAssemblies = { typeof(MainMenu).Assembly, typeof(GameObject).Assembly };

    const BindingFlags mAll = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>
    /// A command the host cannot carry out (not an exception of the game's code).
    /// </summary>
    class CommandException : Exception
    {
        public CommandException(string message) : base(message) { }
    }

    /// <summary>
    /// Runs one command and returns everything printed meanwhile, the game's lines included.
    /// An error prints one line "error: ..." and the next command runs as usual.
    /// </summary>
    public static string Run(string line)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Execute(line.Trim());
        }
        catch (Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            string where = e is CommandException || e.StackTrace == null ? string.Empty : " " + e.StackTrace.Split('\n')[0].Trim();
            Console.WriteLine("error: " + e.Message + where);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    static void Execute(string line)
    {
        if (line.Length == 0 || line[0] == '#')
            return;

        string[] words = line.Split((char[])null, 4, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        switch (words[0])
        {
            case "call" when words.Length >= 3:
                Call(words[1], words[2], words.Length == 4 ? words[3] : null);
                break;
            case "set" when words.Length == 4:
                Set(words[1], words[2], words[3]);
                break;
            case "wait" when words.Length == 2:
                Engine.Wait((float)To(typeof(float), words[1]));
                break;
            case "show" when words.Length == 1:
                Show();
                break;
            default:
                throw new CommandException("unknown command: " + line);
        }
    }

    /// <summary>
    /// A click or animation event: METHOD of the component TYPE at PATH, public or not, with TEXT
    /// as its one argument when given. Objects not started yet, the clicked one too, start first,
    /// as in the scene's first frame.
    /// </summary>
    static void Call(string path, string typeMethod, string text)
    {
        Component component = Find(path, typeMethod, out string name);
        Engine.StartPending();
        int count = text == null ? 0 : 1;
        MethodInfo method = Members(component.GetType()).OfType<MethodInfo>()
            .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);
        if (method == null)
            throw new CommandException(typeMethod + " with " + count + " argument(s) not found");
        method.Invoke(component, text == null ? null : new[] { To(method.GetParameters()[0].ParameterType, text) });
    }

    /// <summary>
    /// What a player types or drags: the property or field MEMBER of the component TYPE at PATH.
    /// </summary>
    static void Set(string path, string typeMember, string value)
    {
        Component component = Find(path, typeMember, out string name);
        MemberInfo member = Members(component.GetType()).FirstOrDefault(m => m.Name == name && (m is PropertyInfo || m is FieldInfo));
        if (member is PropertyInfo property)
            property.SetValue(component, To(property.PropertyType, value));
        else if (member is FieldInfo field)
            field.SetValue(component, To(field.FieldType, value));
        else
            throw new CommandException(typeMember + " not found");
    }

    /// <summary>
    /// Prints every active Text of the scene as "PATH: text" and every active Button that is turned
    /// off as "PATH: (off)", one a line, in the order of the paths.
    /// </summary>
    static void Show()
    {
        foreach ((string path, string text) in Object.FindObjectsOfType<Text>()
                     .Where(text => text.enabled && text.gameObject.activeInHierarchy)
                     .Select(text => (Engine.Path(text.gameObject), text.text))
                     .Concat(Object.FindObjectsOfType<Button>()
                         .Where(button => button.enabled && !button.interactable)
                         .Select(button => (Engine.Path(button.gameObject), "(off)")))
                     .OrderBy(line => line.Item1, StringComparer.Ordinal))
            Console.WriteLine(path + ": " + (text ?? string.Empty).Replace("\n", "\\n"));
    }

    /// <summary>
    /// The component TYPE (the part of typeMember before the last dot) on the object at PATH;
    /// name is the part after it.
    /// </summary>
    static Component Find(string path, string typeMember, out string name)
    {
        int dot = typeMember.LastIndexOf('.');
        if (dot <= 0)
            throw new CommandException("TYPE.MEMBER expected: " + typeMember);
        name = typeMember.Substring(dot + 1);
        string typeName = typeMember.Substring(0, dot);
        Type type = mAssemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == typeName || t.FullName == typeName);
        if (type == null || !typeof(Component).IsAssignableFrom(type))
            throw new CommandException("no component type " + typeName);
        // GetComponent<T> is the engine's way: the scene holds what the scripts ask for.
        return (Component)typeof(GameObject).GetMethod("GetComponent", Type.EmptyTypes).MakeGenericMethod(type)
            .Invoke(At(path), null);
    }

    /// <summary>
    /// The object at path; a part "NAME[N]" is the N-th child (from 0) named NAME, for list rows
    /// that share one name.
    /// </summary>
    static GameObject At(string path)
    {
        int open = path.IndexOf('[');
        if (open < 0)
            return GameObject.Find(path);
        int slash = path.LastIndexOf('/', open);
        int close = path.IndexOf(']', open);
        Transform parent = GameObject.Find(path.Substring(0, slash)).transform;
        string name = path.Substring(slash + 1, open - slash - 1);
        Transform row = Enumerable.Range(0, parent.childCount).Select(parent.GetChild).Where(child => child.name == name)
            .ElementAtOrDefault(int.Parse(path.Substring(open + 1, close - open - 1)));
        if (row == null)
            throw new CommandException("no " + path.Substring(0, close + 1));
        return close + 1 == path.Length ? row.gameObject : At(Engine.Path(row.gameObject) + path.Substring(close + 1));
    }

    /// <summary>
    /// Members of a type and its base types, private ones included.
    /// </summary>
    static MemberInfo[] Members(Type type)
    {
        return type == null ? new MemberInfo[0] : type.GetMembers(mAll | BindingFlags.DeclaredOnly).Concat(Members(type.BaseType)).ToArray();
    }

    static object To(Type type, string value)
    {
        try
        {
            return type.IsEnum ? Enum.Parse(type, value, true) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidCastException || e is OverflowException)
        {
            throw new CommandException("cannot read " + value + " as " + type.Name);
        }
    }
}
