// Starts the player as a new user would, feeds it commands and returns what it printed.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    /// <summary>A fresh install, or one whose save holds the given keys.</summary>
    public static Player Start(params (string key, int value)[] saved)
    {
        PlayerPrefs.DeleteAll();
        foreach (var (key, value) in saved) PlayerPrefs.SetInt(key, value);
        return Restart();
    }

    /// <summary>The program started again on the save that is there.</summary>
    public static Player Restart()
    {
        Engine.objects.Clear();
        Time.timeScale = 1;
        Engine.quitRequested = false;
        IAPButton.paid = false;
        return new Player();
    }

    public static string Run(this Player player, params string[] commands)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            foreach (var command in commands) player.Command(command);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    public static int Saved(string key) => PlayerPrefs.GetInt(key, -1);

    /// <summary>Asserts that show printed each of these field lines.</summary>
    public static void Shows(this string output, params string[] lines)
    {
        foreach (var line in lines) Assert.Contains($"  {line}\n", output);
    }
}
