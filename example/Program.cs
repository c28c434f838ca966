/*
 * Runs the game's scenes from the command line: Main registers the build list, loads the scene
 * named by the first argument and runs frames until it settles. Each further argument goes to
 * Feed, which queues a click, an Escape release or a named press and runs frames again. After
 * Application.Quit the rest is skipped and nothing is printed; otherwise Print dumps the loaded
 * scene. Exit code 2 means an unknown scene or input.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: registers the scenes, loads one, feeds the inputs, and prints what the loaded scene
/// shows at the end. Usage: SCENE [click:X,Y | key:Escape | press:NAME]...
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Scenes.Register();
        // Player.Load builds the scene and runs Awake and Start at once, so the frames that follow
        // already see a started scene.
        if (args.Length == 0 || !Player.Load(args[0]))
        {
            Console.Error.WriteLine("unknown scene; usage: SCENE [click:X,Y | key:Escape | press:NAME]...");
            return 2;
        }
        Player.RunUntilIdle();
        foreach (string input in args.Skip(1))
        {
            if (Player.Quitting)
            {
                return 0;
            }
            if (!Feed(input))
            {
                Console.Error.WriteLine("unknown input: " + input);
                return 2;
            }
        }
        if (!Player.Quitting)
        {
            Print();
        }
        return 0;
    }

    /// <summary>Feeds one input, then runs frames until idle; false when the input is not known.</summary>
    public static bool Feed(string input)
    {
        // Splits at the first colon only, so "click:560,300" gives "click" and "560,300"; an input
        // with no colon gets an empty value.
        string[] parts = input.Split(':', 2);
        string value = parts.Length == 2 ? parts[1] : "";
        string[] point = value.Split(',');
        // Invariant culture makes the dot the decimal point on every machine; if either coordinate
        // fails to parse, the input falls to the other cases and is rejected.
        if (parts[0] == "click" && point.Length == 2
            && float.TryParse(point[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(point[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
        {
            Player.Click(x, y);
        }
        else if (input == "key:Escape")
        {
            Player.KeyUp(KeyCode.Escape);
        }
        else if (parts[0] == "press" && GameObject.Find(value) != null && Scenes.Presses.TryGetValue(value, out Action handler))
        {
            // GameObject.Find sees only active objects, so a hidden button cannot be pressed even
            // when the scene wired a handler for it.
            handler();
        }
        else
        {
            return false;
        }
        // The queued click or key is only taken up by the next frame, so frames must run before
        // the input has any effect.
        Player.RunUntilIdle();
        return true;
    }

    static void Print()
    {
        Console.WriteLine("scene " + Player.Scene + ":");
        foreach (GameObject o in Player.Objects)
        {
            string line = "  " + o.name + (o.active ? " active" : " inactive");
            Text text = o.GetComponent<Text>();
            Button button = o.GetComponent<Button>();
            Image image = o.GetComponent<Image>();
            Renderer renderer = o.GetComponent<Renderer>();
            AudioSource audio = o.GetComponent<AudioSource>();
            line += text == null ? "" : ", text \"" + text.text + "\"";
            line += button == null ? "" : ", interactable " + button.interactable;
            line += image == null ? "" : ", sprite " + image.sprite?.name;
            line += renderer == null ? "" : ", renderer " + (renderer.enabled ? "on" : "off");
            line += audio == null ? "" : (audio.isPlaying ? ", playing" : ", not playing") + (audio.loop ? " (loop)" : "");
            Console.WriteLine(line);
        }
        Console.WriteLine("GUI:");
        foreach ((string kind, Rect rect, GUIStyle style) in Player.Controls)
        {
            Console.WriteLine($"  {kind} x {rect.x} y {rect.y} w {rect.width} h {rect.height}, background {style.normal.background?.name}");
        }
        Console.WriteLine("RCC_Settings: useSteeringWheelForSteering " + RCC_Settings.Instance.useSteeringWheelForSteering
            + ", useAccelerometerForSteering " + RCC_Settings.Instance.useAccelerometerForSteering);
    }
}
