using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps static state (time scale, the scene), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host's scenes with the host's own commands, and reads what they show.
/// </summary>
public abstract class Play
{
    /// <summary>
    /// Loads the scene afresh, with time running and no card picked.
    /// </summary>
    protected static void Load(string scene)
    {
        Time.timeScale = 1;
        gamemanager.Instance.what = gamemanager.Instance.real = 0;
        Host.Load(scene);
    }

    /// <summary>
    /// Runs the commands and returns what the host printed.
    /// </summary>
    protected static string Run(params string[] commands)
    {
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        try
        {
            foreach (var command in commands) Host.Run(command);
        }
        finally
        {
            Console.SetOut(stdout);
        }
        return output.ToString();
    }

    protected static bool Active(string name) => Host.Find(name).activeSelf;
    protected static bool Sprite(string name) => Host.Find(name).GetComponent<SpriteRenderer>().enabled;
    protected static bool Button(string name) => Host.Find(name).GetComponent<tk2dButton>().enabled;
    protected static bool Animation(string name) => Host.Find(name).GetComponent<Animator>().enabled;
}
