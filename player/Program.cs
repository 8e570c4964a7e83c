// The player, which does the host's part: `dotnet run --project player -- turm|frisbee|musik` builds the
// scene and runs it; commands come one a line on standard input, and what changes is printed.
using System;
using System.IO;
using UnityEngine;

if (args.Length != 1 || !Scenes.Names.Contains(args[0]))
{
    Console.Error.WriteLine($"usage: player {string.Join("|", Scenes.Names)}");
    return 2;
}
using var log = new StreamWriter("player.log");
Host.PrintLog = log;
Scenes.Load(args[0]);
string line;
while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
{
    try { Commands.Run(line); }
    catch (Exception e) when (e is FormatException or ArgumentException or InvalidOperationException) { Console.WriteLine($"? {e.Message}"); }
}
return 0;
