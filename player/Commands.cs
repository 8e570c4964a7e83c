// The player's commands, one a line (# starts a comment): press, down, up, wait, click, mouse, button,
// slider, scrollbar, gui, send, move (with euler angles after the place, if given), show, quit. OBJECT is a name; Name#2 is the second of that name.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Commands
{
    /// <summary>
    /// Invariant culture reads 0.5 the same on every machine; bad text throws FormatException,
    /// which the player's loop prints.
    /// </summary>
    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    public static GameObject Named(string name)
    {
        var nth = 1;
        // For Mensch#2, nth becomes 2 and the name Mensch; a name starting with # keeps nth at 1,
        // and non-numeric text after # makes TryParse set nth to 0, so Skip(-1) skips nothing and
        // the first object of the whole name is taken.
        var hash = name.LastIndexOf('#');
        if (hash > 0 && int.TryParse(name[(hash + 1)..], out nth)) name = name[..hash];
        return Host.Objects.Where(o => o.name == name).Skip(nth - 1).FirstOrDefault()
            ?? throw new ArgumentException($"no object {name}");
    }

    public static void Run(string line)
    {
        // The # comment is cut only at the line start or after a space, so Mensch#2 stays one
        // word.
        var parts = Regex.Replace(line, @"(^|\s)#.*$", "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return;
        var rest = string.Join(' ', parts.Skip(1));
        switch (parts[0])
        {
            // Separate frames let scripts see the key pressed in one frame and released in the
            // next.
            case "press":
                Host.KeyDown(rest);
                Host.Frame();
                Host.KeyUp(rest);
                Host.Frame();
                break;
            case "down": Host.KeyDown(rest); Host.Frame(); break;
            case "up": Host.KeyUp(rest); Host.Frame(); break;
            case "wait": Host.Run(Number(rest)); break;
            case "click":
                // In click Start right, button is 1 and the name is Start; without a button word
                // IndexOf gives -1, the whole rest is the name, and the left button, 0, is used.
                var button = Array.IndexOf(new[] { "left", "right", "middle" }, parts[^1]);
                var target = Named(button < 0 ? rest : string.Join(' ', parts[1..^1]));
                button = Math.Max(button, 0);
                Host.MouseButton(button, true, target);
                Host.Frame();
                Host.MouseButton(button, false);
                Host.Frame();
                break;
            case "mouse": Host.MouseMove(Number(parts[1]), Number(parts[2])); Host.Frame(); break;
            case "button": Host.ClickButton(rest); Host.Frame(); break;
            case "slider": Host.SetSlider(Number(rest)); Host.Frame(); break;
            case "scrollbar": Host.SetScrollbar(Number(rest)); Host.Frame(); break;
            case "gui": foreach (var drawn in Host.LastGui) Host.Output.WriteLine("  " + drawn); break;
            case "send":
                if (Host.Send(Named(string.Join(' ', parts[1..^1])), parts[^1]) == 0) throw new ArgumentException($"no script takes {parts[^1]}");
                break;
            case "move":
                // Numbers are taken from the end: move Cube 1 2 3 0 90 0 gives six, the name is
                // parts[1..^6], and the last three set the angles.
                var numbers = parts.Reverse().TakeWhile(p => float.TryParse(p, NumberStyles.Float, CultureInfo.InvariantCulture, out _)).Reverse().Select(Number).ToArray();
                var moved = Named(string.Join(' ', parts[1..^numbers.Length])).transform;
                moved.position = new Vector3(numbers[0], numbers[1], numbers[2]);
                if (numbers.Length == 6) moved.eulerAngles = new Vector3(numbers[3], numbers[4], numbers[5]);
                break;
            case "show": foreach (var shown in Host.Describe(Named(rest))) Host.Output.WriteLine(shown); break;
            case "quit": Host.QuitRequested = true; break;
            default: throw new ArgumentException($"unknown command {parts[0]}");
        }
    }
}
