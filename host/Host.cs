// The start: a console host that plays the part of the engine's player. It loads a scene that
// Scenes builds, then reads commands from standard input, one a line, and prints what changed:
//   tap NAME             a tap on NAME's tk2dButton
//   drag TOOL TARGET     TOOL dropped on TARGET, a trigger contact; only while TOOL's sprite shows
//   wait SECONDS         frames of 1/60 s for that long
// A name with spaces is written in double quotes: drag shovel "grass a part"
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
    const double Step = 1 / 60.0;

    static Host()
    {
        Scenes.Register();
    }

    public static void Main(string[] args)
    {
        Load(args.Length > 0 ? args[0] : "Market");
        string line;
        while ((line = Console.ReadLine()) != null) Run(line);
    }

    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.EndFrame();
    }

    public static void Run(string line)
    {
        var words = Regex.Matches(line, "\"([^\"]*)\"|\\S+").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToArray();
        if (words.Length == 0) return;
        int notes = Engine.Notes;
        string refusal = words[0] switch
        {
            "tap" when words.Length == 2 => Tap(words[1]),
            "drag" when words.Length == 3 => Drag(words[1], words[2]),
            "wait" when words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds) => Wait(seconds),
            _ => "commands: tap NAME, drag TOOL TARGET, wait SECONDS",
        };
        if (refusal != null) Console.WriteLine(refusal);
        else if (Engine.Notes == notes) Console.WriteLine("nothing changed");
    }

    static string Tap(string name)
    {
        var button = Find(name);
        if (button == null) return "no object " + name;
        button.GetComponent<tk2dButton>().Tap();
        Engine.EndFrame();
        return null;
    }

    static string Drag(string toolName, string targetName)
    {
        GameObject tool = Find(toolName), target = Find(targetName);
        if (tool == null || target == null) return "no object " + (tool == null ? toolName : targetName);
        if (!tool.GetComponent<SpriteRenderer>().enabled) return toolName + " is not shown, so it cannot be dragged";
        Engine.Contact(tool, target);
        Engine.EndFrame();
        return null;
    }

    static string Wait(double seconds)
    {
        for (long i = (long)Math.Round(seconds / Step); i > 0; i--) Engine.Frame(Step);
        return null;
    }

    /// <summary>
    /// The first object of that name in the scene, active or not.
    /// </summary>
    public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);
}
