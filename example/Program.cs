/*
 * Reads button names from standard input and runs one frame per line: the name becomes the pressed
 * button, both scripts get Update, and a level requested during the frame is then loaded by
 * rebuilding everything through Load. Load makes new objects and script instances each time and
 * prints the active names.
 */
using System;
using System.Linq;
using UnityEngine;

// Does the engine's part: loads the scene and runs a frame for each button name typed.
public class Program
{
    public static ChangeEnv env;
    public static ChangeControl ctrl;

    public static void Main()
    {
        Load();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Frame(line);
        }
    }

    public static void Load()
    {
        env = new ChangeEnv { Envs = new[] { new GameObject("Env01"), new GameObject("Env02"), new GameObject("Env03") } };
        ctrl = new ChangeControl { Ctrls = new[] { new GameObject("Tilt"), new GameObject("Analog") } };
        env.SendMessage("Awake");
        ctrl.SendMessage("Awake");
        Console.WriteLine(Active());
    }

    public static void Frame(string button)
    {
        CrossPlatformInput.pressed = button;
        env.SendMessage("Update");
        ctrl.SendMessage("Update");
        // Cleared so GetButtonDown is false outside this frame.
        CrossPlatformInput.pressed = null;
        if (Application.levelToLoad != null)
        {
            // Cleared first, or the next frame would reload again.
            Application.levelToLoad = null;
            Load();
        }
    }

    public static string Active()
    {
        // Objects are listed in the order Env01, Env02, Env03, Tilt, Analog, so with Env02 and
        // Analog active this gives "Env02 Analog".
        return string.Join(" ", env.Envs.Concat(ctrl.Ctrls).Where(o => o.activeSelf).Select(o => o.name));
    }
}
