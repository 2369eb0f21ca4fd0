/*
 * Drives the game from standard input. Main reads the options, then Start builds a fresh engine
 * with every scene registered and "home" loaded, and runs one frame. Each input line then goes to
 * Command until the input ends, a quit command returns false, or the game itself sets
 * Host.QuitRequested. Commands advance simulated time, deliver taps, keys and button presses, set
 * how the ad service answers, or print the screen.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// The host's part: loads "home", runs the frames and reads one command a line until the input ends
/// or the game quits. dotnet run --project play [-- --seed N] [--android] [--prefs FILE]
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        string prefs = "prefs.txt";
        int? seed = null;
        bool android = false;
        for (int i = 0; i < args.Length; i++)
        {
            // A flag whose value is missing at the end is skipped, as is any argument not listed;
            // a seed that is not an integer makes int.Parse throw before anything starts.
            if (args[i] == "--seed" && i + 1 < args.Length) seed = int.Parse(args[++i], CultureInfo.InvariantCulture);
            else if (args[i] == "--android") android = true;
            else if (args[i] == "--prefs" && i + 1 < args.Length) prefs = args[++i];
        }
        Start(prefs, seed, android);
        string line;
        // QuitRequested is checked before each read, so a command that makes the game quit ends
        // the loop without waiting for another line.
        while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (!Command(line)) break;
        }
    }

    /// <summary>A fresh engine with every scene registered and "home" loaded.</summary>
    public static void Start(string prefsFile, int? seed, bool android)
    {
        Host.Reset(prefsFile);
        Host.Android = android;
        if (seed.HasValue) UnityEngine.Random.InitState(seed.Value);
        Scenes.RegisterAll();
        Host.Load("home");
        // Run(FrameLength) is exactly one frame, so home's Start and first Update have run before
        // the first command is read.
        Host.Run(Host.FrameLength);
    }

    /// <summary>Runs one command; false for quit.</summary>
    public static bool Command(string line)
    {
        // At most two parts: "key UpArrow 0.5" gives "key" and "UpArrow 0.5"; a blank line gives
        // none and is ignored.
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "wait":
                // Run rounds to whole 0.02 s frames: "wait 1" runs 50 frames, and "wait 0.005"
                // runs none.
                if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) Host.Run(seconds);
                else Console.WriteLine("wait needs seconds");
                break;
            case "tap":
                if (!Host.Tap(rest)) Console.WriteLine("no object named " + rest);
                break;
            case "press":
                Press(rest);
                break;
            case "key":
                var parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // Enum.TryParse is case-sensitive here, so "uparrow" is refused; the key stays
                // held for that many seconds of frames and is then released.
                if (parts.Length == 2 && Enum.TryParse(parts[0], out KeyCode key) && float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float held)) Host.HoldKey(key, held);
                else Console.WriteLine("key needs a key and seconds");
                break;
            case "ad":
                if (rest == "off" || rest == "on") Host.AdsOn = rest == "on";
                else if (Enum.TryParse(rest, out ShowResult result)) Host.AdResult = result;
                else Console.WriteLine("ad takes Finished, Skipped, Failed, off or on");
                break;
            case "show":
                Console.Write(Host.Screen());
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine("unknown command " + words[0]);
                break;
        }
        return true;
    }

    /// <summary>A UI button's OnClick: calls the public method of the live component of that type.</summary>
    static void Press(string target)
    {
        int dot = target.LastIndexOf('.');
        // For "A.B", A is the first live component whose type is named A, oldest object first, and
        // B is its public parameterless method; without a dot nothing is found.
        var component = dot < 0 ? null : Host.LiveComponents().FirstOrDefault(c => c.GetType().Name == target.Substring(0, dot));
        var method = component?.GetType().GetMethod(target.Substring(dot + 1), Type.EmptyTypes);
        if (method == null) { Console.WriteLine("nothing to press for " + target); return; }
        // An exception thrown inside the method is printed, and the command loop goes on.
        try { method.Invoke(component, null); }
        catch (System.Reflection.TargetInvocationException e) { Console.WriteLine(target + " failed: " + e.InnerException?.Message); }
    }
}
