// A scene as the player builds it, driven by the player's own commands; what it printed is kept.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Play
{
    readonly StringWriter output = new StringWriter();
    int mark;

    public Play(string scene)
    {
        Host.Output = output;
        Scenes.Load(scene);
    }

    /// <summary>Runs the commands; Saw and Missed look only at what they printed.</summary>
    public Play Do(params string[] commands)
    {
        mark = output.GetStringBuilder().Length;
        foreach (var command in commands) Commands.Run(command);
        return this;
    }

    public string Printed => output.ToString()[mark..];

    public bool Saw(string text) => Printed.Contains(text);

    public GameObject this[string name] => Commands.Named(name);

    public T Script<T>(string name) where T : Component => this[name].GetComponent<T>();

    public string Gui => string.Join("\n", Host.LastGui);
}
