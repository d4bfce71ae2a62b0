// The host program: does the engine's and the scenes' part so that the scripts run for real. It loads
// scene "Menu", then takes commands, one a line, and runs one frame after each (shared/design.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every non-empty command does its action and then runs a frame, so scripts react before the next
/// command.
/// </summary>
public class Player
{
    /// <summary>
    /// buildScene must be set before the first frame, since LoadScene only records the name and
    /// that frame's end calls buildScene to build the menu.
    /// </summary>
    public Player()
    {
        Engine.buildScene = Scenes.Build;
        SceneManager.LoadScene("Menu");
        Frame();
    }

    /// <summary>One frame; a scene loaded at its end gets its first frame too.</summary>
    static void Frame()
    {
        // Engine.Frame is true only when the frame ended by building a scene, so the new scene
        // gets frames until one loads nothing; an unknown scene name returns false and stops the
        // loop.
        while (Engine.Frame()) { }
    }

    public void Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Blank lines give no words and return before any frame runs.
        if (words.Length == 0) return;
        switch (words[0])
        {
            case "click" when words.Length > 1:
                // For "click LevelManager.LoadScene Level_03": handler "LevelManager.LoadScene",
                // key "LevelManager.LoadScene Level_03" in the form Scenes.On stores, argument
                // "Level_03".
                Click(words[1], string.Join(" ", words.Skip(1)), words.Length > 2 ? words[2] : null);
                break;
            case "enter" when words.Length > 1:
            case "exit" when words.Length > 1:
                var script = Find(words[1]);
                if (script == null) break;
                var car = new GameObject("Car").AddComponent<Collider>();
                car.tag = words.Length > 2 ? words[2] : "Player";
                // False means no script on that object has that method.
                if (!Engine.Trigger(script.gameObject, words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", car))
                    Console.WriteLine($"{words[1]} has no trigger");
                // Only queued; the car is removed at the end of the frame that follows.
                UnityEngine.Object.Destroy(car.gameObject);
                break;
            case "wait" when words.Length > 1 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds):
                // With the frame after the switch, this makes Math.Round(seconds / step) frames:
                // "wait 0.5" runs 24 here plus one, 25 frames of 0.02 seconds; zero still runs one
                // frame, and a number that does not parse falls to the help text.
                for (int frame = 1; frame < Math.Round(seconds / Engine.step); frame++) Frame();
                break;
            case "show" when words.Length > 1:
                Show(words[1]);
                break;
            case "prefs":
                foreach (var saved in PlayerPrefs.saved.OrderBy(p => p.Key)) Console.WriteLine($"{saved.Key} = {saved.Value}");
                break;
            default:
                Console.WriteLine("Commands: click <Script>.<Method> [arg], enter <Script> [tag], exit <Script> [tag], wait <seconds>, show <Script>, prefs");
                break;
        }
        Frame();
    }

    /// <summary>Presses the button the scene wires to the handler, unless it is hidden or not interactable.</summary>
    static void Click(string handler, string key, string arg)
    {
        var names = handler.Split('.');
        var script = Find(names[0]);
        if (script == null) return;
        if (!Scenes.buttons.TryGetValue(key, out var button))
        {
            // A handler that the scene places nowhere has a button of its own.
            var method = names.Length == 2 ? script.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) : null;
            var parameters = method?.GetParameters();
            // Only a public void method declared on that script's own type gets a button, taking
            // one string when an argument is given and nothing otherwise.
            if (method == null || method.ReturnType != typeof(void) || parameters.Length != (arg == null ? 0 : 1) || parameters.Any(p => p.ParameterType != typeof(string)))
            {
                Console.WriteLine($"No button for {key}");
                return;
            }
            // On stores the new shown, interactable button under the key, so later clicks reuse
            // it.
            button = Scenes.On(script, names[1], new GameObject(key).AddComponent<Button>(), arg);
        }
        // The button and each one Scenes.behind chains it to, such as a level button and then
        // Play, must all be alive, shown and interactable.
        for (var pressed = button; pressed != null; pressed = Scenes.behind.GetValueOrDefault(pressed))
        {
            if (!pressed || !pressed.gameObject.activeInHierarchy)
            {
                Console.WriteLine($"{key}: the button {pressed.name} is hidden");
                return;
            }
            if (!pressed.interactable)
            {
                Console.WriteLine($"{key}: the button {pressed.name} is not interactable");
                return;
            }
        }
        // Only the clicked button is checked for a cover.
        if (Scenes.covered.TryGetValue(button, out var cover) && cover.activeInHierarchy)
        {
            Console.WriteLine($"{key}: the button {button.name} lies under {cover.name}");
            return;
        }
        // Listeners run now, before the command's frame.
        button.onClick.Invoke();
    }

    /// <summary>The first script of that name still in the scene.</summary>
    static MonoBehaviour Find(string name)
    {
        // Matches the short type name in creation order; destroyed objects have left the engine's
        // lists.
        var script = Engine.Find<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == name);
        if (script == null) Console.WriteLine($"No {name} in this scene");
        return script;
    }

    /// <summary>Each public field of the first such script.</summary>
    static void Show(string name)
    {
        var script = Find(name);
        if (script == null) return;
        Console.WriteLine(name + ":");
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            var value = field.GetValue(script);
            // Objects report activeSelf, so one under a hidden parent reads "on"; null fields and
            // other types print nothing.
            var shown = value switch
            {
                int or float or string => value.ToString(),
                GameObject o => !o ? "gone" : o.activeSelf ? "on" : "off",
                Button b => b.interactable ? "interactable" : "not interactable",
                Text t => $"\"{t.text}\"",
                Image i => i.enabled ? "enabled" : "disabled",
                Animator a => string.Join(", ", a.values.Select(v => $"{v.Key}={v.Value}")),
                _ => null,
            };
            if (shown != null) Console.WriteLine($"  {field.Name}: {shown}");
        }
    }
}
