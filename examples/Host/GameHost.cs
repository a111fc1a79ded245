// The host example: does the Unity player's part for the game and no more. It loads the scenes
// (0: the splash, 1: the game), calls the behaviours' Awake, Start, then Update and FixedUpdate each
// frame at 60 frames a second of game time, feeds the input it is given, and tells what changed on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public sealed class GameHost
{
    public const float FrameTime = 1f / 60f;
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    readonly Dictionary<string, string> settings;
    readonly Dictionary<GameObject, string> seen = new Dictionary<GameObject, string>();
    readonly List<string> told = new List<string>();
    readonly HashSet<GameObject> backdrop = new HashSet<GameObject>();
    MonoBehaviour behaviour;

    /// <summary>The scene that is loaded: 0 the splash screen, 1 the game.</summary>
    public int Scene { get; private set; } = -1;
    public MonoBehaviour Behaviour => behaviour;
    public long Frames { get; private set; }

    /// <param name="arguments">name=value pairs that set a behaviour's [SerializeField] fields, as a scene would.</param>
    public GameHost(IEnumerable<string> arguments)
    {
        settings = arguments.Select(a => a.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
        Application.isQuitting = false;
        Input.Reset();
        Load(0);
    }

    public bool Quit => Application.isQuitting;

    void Load(int scene)
    {
        SceneManager.pendingScene = -1;
        MonoBehaviour.StopAllRoutines();
        GameObject.UnloadScene();
        seen.Clear();
        backdrop.Clear();
        Scene = scene;
        told.Add("scene " + scene + (scene == 0 ? " (splash screen)" : " (game)"));
        if (scene == 0)
        {
            behaviour = new RG_Splash_Screen();
        }
        else
        {
            PlaceTheBoxes();
            behaviour = new Dual_Pong_PC();
        }
        foreach (var setting in settings)
        {
            FieldInfo field = behaviour.GetType().GetField(setting.Key, Members);
            if (field != null && field.IsDefined(typeof(SerializeField)))
                field.SetValue(behaviour, Convert.ChangeType(setting.Value, field.FieldType, CultureInfo.InvariantCulture));
        }
        Call("Awake");
        Call("Start");
        // What stands in the scene once it has started (the screens' holders, the sound players) is its
        // backdrop: from here on the host tells only what changes.
        foreach (GameObject o in GameObject.All)
        {
            seen[o] = o.activeInHierarchy ? Look(o) : null;
            if (o.activeInHierarchy) backdrop.Add(o);
        }
    }

    /// <summary>The scene's art is missing: the balls and paddles get the box sizes of the field's geometry
    /// (paddle 1 at x 40, paddle 2 at x 600, paddle 3 at y 50 and paddle 4 at y 270 of a 640 by 320 field).</summary>
    static void PlaceTheBoxes()
    {
        foreach (string ball in new[] { "Ball_transparent", "Ball_B_And_R_transparent", "Ball_B_And_Y_transparent", "Ball_Blue_transparent",
            "Ball_G_And_R_transparent", "Ball_G_And_Y_transparent", "Ball_Green_transparent", "Ball_Red_transparent", "Ball_Yellow_transparent" })
        {
            Size(ball + " (1)", 16, 16);
            Size(ball + " (2)", 16, 16);
        }
        foreach (string paddle in new[] { "Paddle_transparent (1)", "Paddle_G_transparent (1)", "Paddle_transparent (2)", "Paddle_B_transparent (2)" })
            Size(paddle, 16, 64);
        Size("Paddle_Y_transparent (3)", 64, 16);
        Size("Paddle_R_transparent (4)", 64, 16);
        foreach (string paddle in new[] { "Small_Paddle_G_transparent (1)", "Small_Paddle_B_transparent (2)", "Small_Paddle_G_transparent (3)", "Small_Paddle_B_transparent (4)" })
            Size(paddle, 16, 40);
    }

    static void Size(string name, float width, float height) => GameObject.Find(name).GetComponent<BoxCollider2D>().size = new Vector2(width, height);

    void Call(string method) => behaviour.GetType().GetMethod(method, Members)?.Invoke(behaviour, null);

    /// <summary>One frame: Update and FixedUpdate, the coroutines, then a scene that was asked for.</summary>
    public void Frame()
    {
        Call("Update");
        Call("FixedUpdate");
        MonoBehaviour.RunCoroutines(FrameTime);
        Input.EndFrame();
        Frames++;
        if (SceneManager.pendingScene >= 0) Load(SceneManager.pendingScene);
    }

    /// <summary>Takes one line of input: names pressed or held for one frame, a number of frames to run
    /// with no new input, or "?" for the whole screen. Answers what changed on screen.</summary>
    public string Line(string line)
    {
        line = line.Trim();
        if (line == "?") return ScreenNow(backdrop);
        if (int.TryParse(line, out int frames))
        {
            for (int i = 0; i < frames && !Quit; i++) Frame();
        }
        else
        {
            foreach (string part in line.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                string[] pair = part.Split('=', 2);
                if (pair.Length == 2) Input.SetAxis(pair[0].Trim(), float.Parse(pair[1], CultureInfo.InvariantCulture));
                else Input.PressButton(part);
            }
            Frame();
        }
        return Changes();
    }

    /// <summary>What changed on screen since the last answer: scenes loaded, objects shown or hidden,
    /// the new text of a shown object, and sounds started or stopped.</summary>
    string Changes()
    {
        foreach (GameObject o in GameObject.All)
        {
            string now = o.activeInHierarchy ? Look(o) : null;
            seen.TryGetValue(o, out string before);
            if (now == before) continue;
            told.Add(now == null ? "hidden " + o.name : (before == null ? "shown " : "changed ") + now);
            seen[o] = now;
        }
        told.AddRange(GameObject.sounds);
        GameObject.sounds.Clear();
        string changed = string.Join("\n", told);
        told.Clear();
        return changed;
    }

    /// <summary>An object as it looks: its name, and its text with the text's colour where it has one.</summary>
    static string Look(GameObject o)
    {
        var text = o.GetComponent<UnityEngine.UI.Text>();
        return text.text.Length == 0 ? o.name : o.name + ": " + text.text.Replace("\n", " | ").Trim(' ', '|') + " (" + text.color + ")";
    }

    /// <summary>Each shown object with its position and text, but for the scene's backdrop.</summary>
    static string ScreenNow(HashSet<GameObject> backdrop)
    {
        var screen = new StringBuilder();
        foreach (GameObject shown in GameObject.All.Where(o => o.activeInHierarchy && !backdrop.Contains(o)))
            screen.Append(Look(shown)).Append(" at ").Append(shown.transform.position).AppendLine();
        return screen.ToString().TrimEnd();
    }
}
