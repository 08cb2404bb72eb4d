using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of the tests: each test starts the app fresh from example/'s scene and drives it with the
/// commands a user types.
/// </summary>
public abstract class AppTest
{
    protected readonly App app = App.Start();

    /// <summary>Runs the command lines in order.</summary>
    protected void Do(params string[] lines) { foreach (var l in lines) app.Run(l); }

    protected static GameObject Obj(string name) { return App.Named(name); }
    protected static T Get<T>(string name) where T : class { return Obj(name).GetComponent<T>(); }
    protected static string TextOf(string name) { return Get<Text>(name).text; }
    protected static kmain Game { get { return Get<kmain>("Game"); } }
    protected static string MaterialOf(string name) { return Get<Renderer>(name).sharedMaterial.name; }
    protected static bool Printed(string line) { return EngineHost.Output.Any(l => l.Contains(line)); }
    protected static int Count(string line) { return EngineHost.Output.Count(l => l.Contains(line)); }
    /// <summary>No script threw: Unity's console would show the exception.</summary>
    protected static bool Clean { get { return !EngineHost.Output.Any(l => l.Contains("Exception:")); } }
}
