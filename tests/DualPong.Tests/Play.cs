using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps one scene and one input for the whole process: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through the host, as `dotnet run --project examples/Host` does, and drives it as a player.</summary>
sealed class Play
{
    public readonly GameHost Host;

    public Play(params string[] settings) : this(NewFolder(), settings) { }

    /// <summary>A run whose saved files are kept in the folder given (Application.persistentDataPath).</summary>
    public static Play KeepingFilesIn(string data, params string[] settings) => new Play(data, settings);

    Play(string data, string[] settings)
    {
        Application.persistentDataPath = data;
        UnityEngine.Random.InitState(7);
        Host = new GameHost(settings);
        Host.Line("332");
    }

    public static string NewFolder() => Path.Combine(Path.GetTempPath(), "DualPongTests", Guid.NewGuid().ToString("N"));

    /// <summary>Runs the lines as the host's standard input, answering all that changed on screen.</summary>
    public string Do(params string[] lines) => string.Join("\n", lines.Select(Host.Line));

    /// <summary>A press of an axis: held for a frame, then let go.</summary>
    public string Tap(string axis, int value) => Do($"{axis}={value}", $"{axis}=0");

    /// <summary>From the menu with START GAME highlighted: picks the GAME MODE choice and starts it.</summary>
    public string Start(int choice)
    {
        string seen = Tap("Keyboard Vertical", -1);
        for (int i = 1; i < choice; i++) seen += Tap("Keyboard Horizontal", 1);
        return seen + Tap("Keyboard Vertical", 1) + Do("Keyboard Space Bar Key", "1");
    }

    /// <summary>Runs frames until the object shows, at most the given number.</summary>
    public string Until(string name, int frames)
    {
        string seen = "";
        for (int i = 0; i < frames && !Shown(name); i++) seen += Host.Line("1") + "\n";
        return seen;
    }

    public static GameObject Seen(string name) => GameObject.Find(name);

    public static string Text(string name) => Seen(name).GetComponent<Text>().text;

    public static bool Shown(string name) => Seen(name).activeInHierarchy;

    public T Field<T>(string name) => (T)Member(name).GetValue(Host.Behaviour);

    public void Set(string name, object value) => Member(name).SetValue(Host.Behaviour, value);

    static FieldInfo Member(string name) => typeof(Dual_Pong_PC).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
}
