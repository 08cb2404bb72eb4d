/*
 * Drives the engine host from text commands. Start registers the scene builder as level 0, clears
 * all state and runs one frame. Run then splits each line into words and turns it into touches,
 * mouse strokes, key presses, reflective calls on components, text entry, waits or printed state.
 * Most commands end by stepping at least one frame of 1/30 second, so their effects are visible to
 * the next command. tapCount and lastWasTap carry over between commands, so consecutive taps count
 * up as a multi-tap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part: registers the scene as level 0, runs frames and turns the commands of
/// DESIGN.md into the frame's input or a button's call.
/// </summary>
public class App
{
    /// <summary>
    /// One frame lasts 1/30 second, so Seconds turns 0.5 into 15 frames and 1 into 30.
    /// </summary>
    public const float Frame = 1f / 30;
    /// <summary>
    /// Every tap and hold puts the mouse and all fingers at this point; the touched object is
    /// chosen separately through EngineHost.PointerTarget.
    /// </summary>
    static readonly Vector3 Centre = new Vector3(540, 960, 0);
    /// <summary>
    /// Copied into every Touch struct of a touch. It grows by one for each tap that directly
    /// follows another.
    /// </summary>
    int tapCount;
    /// <summary>
    /// Written at the end of Run, so it always describes the previous command. Any command other
    /// than tap resets it.
    /// </summary>
    bool lastWasTap;

    public bool Quitted { get { return EngineHost.Quitted; } }

    /// <summary>A fresh run: all state cleared, the scene built, one frame run.</summary>
    public static App Start()
    {
        // Build is passed as a delegate here and is not called at this point.
        EngineHost.RegisterLevel(0, AppScene.Build);
        EngineHost.StartFresh();
        var app = new App();
        // Runs one frame before the first command is read.
        app.Step();
        return app;
    }

    public void Step() { EngineHost.Step(Frame); }

    /// <summary>Runs one command line; an empty line or a # comment does nothing.</summary>
    public void Run(string line)
    {
        var words = Split(line);
        // Blank lines and # comments return here, before lastWasTap is written, so they do not
        // break a run of taps.
        if (words.Count == 0 || words[0].StartsWith("#")) return;
        bool tap = words[0] == "tap";
        switch (words[0])
        {
            // "tap" alone touches empty space with one finger. "tap Cornea 2" touches Cornea with
            // two fingers. A tap holds for zero frames, so it takes three frames in all.
            case "tap": Touch(words.Count > 1 ? Named(words[1]) : null, 0, words.Count > 2 ? int.Parse(words[2]) : 1); break;
            // "hold Iris 0.5" gives one Began frame, 15 Stationary frames, one Ended frame and one
            // trailing frame.
            case "hold": Touch(Named(words[1]), Seconds(words[2]), 1); break;
            // Form: click ObjectName Component.Method, optionally followed by one argument.
            case "click": Click(words[1], words[2], words.Count > 3 ? words[3] : null); break;
            // Without a text word, the field is set to the empty string.
            case "type": Type(words[1], words.Count > 2 ? words[2] : ""); break;
            case "key": Input.PressKey(words[1]); Step(); break;
            case "draw": Draw(words.Skip(1).ToList()); break;
            // "wait 2" steps 60 frames. A time under half a frame rounds to 0 and steps nothing.
            case "wait": for (int i = Seconds(words[1]); i > 0; i--) Step(); break;
            case "show": Show(words[1]); break;
            case "quit": EngineHost.Quit(); break;
            default: EngineHost.Log("unknown command: " + words[0]); break;
        }
        lastWasTap = tap;
    }

    /// <summary>
    /// Parses with the invariant culture, so "0.5" reads the same in every locale, then rounds to
    /// whole frames.
    /// </summary>
    static int Seconds(string s) { return (int)Math.Round(float.Parse(s, CultureInfo.InvariantCulture) / Frame); }

    /// <summary>The object of that name, the active one first; null when there is none.</summary>
    public static GameObject Named(string name)
    {
        // OrderBy is stable, so among objects that are equally active, the order of
        // EngineHost.Objects decides.
        return EngineHost.Objects.Where(o => o.name == name).OrderBy(o => o.activeInHierarchy ? 0 : 1).FirstOrDefault();
    }

    /// <summary>A touch on target (null: empty space), held still for the given frames, then lifted.</summary>
    void Touch(GameObject target, int heldFrames, int fingers)
    {
        // Three taps in a row give 1, 2 and 3. "tap", "wait 1", "tap" gives 1, then 1 again.
        tapCount = lastWasTap ? tapCount + 1 : 1;
        EngineHost.PointerTarget = target;
        Input.SetMouse(Centre);
        TouchFrame(TouchPhase.Began, fingers, true, false);
        for (int i = 0; i < heldFrames; i++) TouchFrame(TouchPhase.Stationary, fingers, false, false);
        TouchFrame(TouchPhase.Ended, fingers, false, true);
        Step();
    }

    void TouchFrame(TouchPhase phase, int fingers, bool down, bool up)
    {
        var touches = new UnityEngine.Touch[fingers];
        for (int i = 0; i < fingers; i++)
            touches[i] = new UnityEngine.Touch { fingerId = i, phase = phase, position = Centre, tapCount = tapCount };
        Input.SetTouches(touches);
        // The three button flags follow the phase: pressed only on Began, held on Stationary,
        // released only on Ended.
        Input.SetButton(down, !down && !up, up);
        Step();
    }

    void Draw(List<string> points)
    {
        // No target, so the stroke touches empty space.
        EngineHost.PointerTarget = null;
        for (int i = 0; i < points.Count; i++)
        {
            // Each point is "x,y" in screen units. "draw 100,200 300,400" gives a press frame, a
            // held frame and then the release frame.
            var xy = points[i].Split(',');
            Input.SetMouse(new Vector3(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture), 0));
            Input.SetButton(i == 0, i > 0, false);
            Step();
        }
        // Release happens at the last point. An empty point list gives only this frame.
        Input.SetButton(false, false, true);
        Step();
    }

    /// <summary>What a UI button's OnClick does: calls that method of that component.</summary>
    void Click(string name, string target, string arg)
    {
        var go = Named(name);
        // Splits at the last dot. The part before it must equal the component's runtime type name
        // exactly, and the part after it is the method name.
        int dot = target.LastIndexOf('.');
        var component = go == null ? null : go.GetComponents().FirstOrDefault(c => c.GetType().Name == target.Substring(0, dot));
        if (component == null) { EngineHost.Log("no " + target.Substring(0, dot) + " on " + name); return; }
        // Among public instance methods, the first one with that name and with one parameter (or
        // none, when no argument is given) is used.
        var method = component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
            .FirstOrDefault(m => m.Name == target.Substring(dot + 1) && m.GetParameters().Length == (arg == null ? 0 : 1));
        if (method == null) { EngineHost.Log("no method " + target); return; }
        // The argument text is converted to the parameter's type, so "3" becomes an int 3 and
        // "0.5" becomes a float 0.5.
        object[] args = arg == null ? null : new[] { Convert.ChangeType(arg, method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
        try { method.Invoke(component, args); }
        catch (TargetInvocationException e) { EngineHost.Report(e.InnerException, target); }
        Step();
    }

    void Type(string name, string text)
    {
        var field = Named(name).GetComponent<InputField>();
        // Setting text can run the field's change handlers, so their exceptions are reported under
        // that label.
        try { field.text = text; }
        catch (Exception e) { EngineHost.Report(e, "InputField.onValueChange"); }
        Step();
    }

    /// <summary>Prints the object's active state and each component's public values.</summary>
    public void Show(string name)
    {
        var go = Named(name);
        if (go == null) { EngineHost.Log(name + ": not in the scene"); return; }
        EngineHost.Log(name + ": active " + go.activeSelf + ", in hierarchy " + go.activeInHierarchy);
        foreach (var c in go.GetComponents())
        {
            var values = new List<string>();
            // Walks from the runtime type up to, but not including, UnityEngine.Object.
            // DeclaredOnly lists each level's members once, starting with the most derived level.
            for (var t = c.GetType(); t != typeof(UnityEngine.Object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    values.Add(f.Name + "=" + Format(f.GetValue(c)));
                foreach (var p in t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (p.CanRead && p.GetIndexParameters().Length == 0 && !new[] { "material", "mesh", "gameObject", "transform" }.Contains(p.Name) && !p.IsDefined(typeof(ObsoleteAttribute)))
                        values.Add(p.Name + "=" + Format(p.GetValue(c)));
            }
            EngineHost.Log("  " + c.GetType().Name + ": " + string.Join(", ", values));
        }
        if (go.GetComponent<Camera>() != null)
        {
            // Drawn GL lines are printed only for an object that carries a Camera.
            if (GL.lines.Count == 0) EngineHost.Log("  GL: no lines drawn");
            foreach (var l in GL.lines) EngineHost.Log("  GL line: " + l.from + " -> " + l.to + ", color=" + l.color);
        }
    }

    static string Format(object v)
    {
        if (v == null) return "null";
        // String must be tested before IEnumerable, and Material and Mesh before
        // UnityEngine.Object, or the more general case would catch them.
        if (v is string s) return "\"" + s + "\"";
        if (v is Material m) return m.name + " " + m.color;
        // Triangles are listed per submesh, so a single triangle on submesh 0 prints as [[0, 1,
        // 2]].
        if (v is Mesh mesh) return mesh.name + " normals=" + Format(mesh.normals) + " triangles=" + Format(Enumerable.Range(0, mesh.subMeshCount).Select(mesh.GetTriangles));
        if (v is UnityEngine.Object o) return o.name;
        // Dictionary keys and values print through their own ToString, not through Format.
        if (v is IDictionary d) return "{" + string.Join(" ", d.Keys.Cast<object>().Select(k => k + ":" + d[k])) + "}";
        if (v is IEnumerable e) return "[" + string.Join(", ", e.Cast<object>().Select(Format)) + "]";
        // Trailing zeros are dropped: 0.3f prints as 0.3, 2f as 2 and 0.12345f as 0.123.
        if (v is float f) return f.ToString("0.###", CultureInfo.InvariantCulture);
        return v.ToString();
    }

    /// <summary>Words split on spaces; double quotes keep a name with spaces whole.</summary>
    static List<string> Split(string line)
    {
        var words = new List<string>();
        var word = new StringBuilder();
        bool quoted = false, any = false;
        foreach (char ch in line.Trim())
        {
            // A quote marks the word as present, so "" yields an empty word.
            if (ch == '"') { quoted = !quoted; any = true; }
            else if (ch == ' ' && !quoted) { if (any) words.Add(word.ToString()); word.Clear(); any = false; }
            else { word.Append(ch); any = true; }
        }
        if (any) words.Add(word.ToString());
        return words;
    }
}
