// The host's commands (click, type, key, aim, wait, show, quit): each turns into input for the
// engine stand-in or prints what the screen shows.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using MaterialUI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Parses one text command per Run call and drives the engine with it. Click, type and key advance
/// one frame after acting, aim advances up to ten frames, and wait advances many. Ended becomes
/// true once the engine is told to quit.
/// </summary>
public class Commands
{
    /// <summary>
    /// Each step advances 1/30 s, so "wait 1" runs 30 frames.
    /// </summary>
    public const float FrameTime = 1f / 30f;
    readonly TextWriter output;
    public bool Ended { get; private set; }

    public Commands(TextWriter output) { this.output = output; }

    /// <summary>
    /// The verb is the text before the first space, and the rest is trimmed. For example, "type
    /// name Hello world" gives the verb type and the rest "name Hello world".
    /// </summary>
    public void Run(string line)
    {
        line = line.Trim();
        if (line == "") return;
        int space = line.IndexOf(' ');
        string verb = space < 0 ? line : line.Substring(0, space);
        string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
        switch (verb)
        {
            case "click": Click(rest); break;
            case "type": Type(rest); break;
            case "key": Key(rest); break;
            case "aim": Aim(rest); break;
            // A missing or non-numeric argument makes float.Parse throw, and the exception leaves
            // Run. The invariant culture means a dot is the decimal separator.
            case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); break;
            case "show": Show(); break;
            case "quit": Engine.Quit(); Ended = true; break;
            default: output.WriteLine("unknown command: " + verb); break;
        }
        // A quit requested during the command, such as a click that closes the game, also ends the
        // session.
        if (Engine.QuitRequested && !Ended) { Engine.Quit(); Ended = true; }
    }

    /// <summary>
    /// Returns the first object with that exact name that is active in the hierarchy; inactive
    /// objects with the same name are skipped.
    /// </summary>
    static GameObject Active(string name) => Engine.AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);

    void Click(string name)
    {
        var target = Active(name);
        var button = target?.GetComponent<Button>();
        // A button is pressed only if it is both enabled and interactable. Otherwise an object
        // with a collider gets OnMouseUp. The frame advances only after one of these succeeds.
        if (button != null && button.enabled && button.interactable) button.onClick.Invoke();
        else if (target != null && target.GetComponent<Collider>() != null) target.SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
        else { output.WriteLine("no active button " + name); return; }
        Engine.Frame(FrameTime);
    }

    void Type(string rest)
    {
        int space = rest.IndexOf(' ');
        string name = space < 0 ? rest : rest.Substring(0, space);
        // Everything after the second word is kept as typed, spaces included; with no text the
        // field is set to empty.
        string text = space < 0 ? "" : rest.Substring(space + 1);
        var target = Active(name);
        if (target == null) { output.WriteLine("no active object " + name); return; }
        if (target.GetComponent<InputField>() is InputField field)
        {
            field.text = text;
            // onEndEdit is raised as if typing had finished, so listeners on it run before the
            // frame.
            field.onEndEdit.Invoke(text);
        }
        else if (target.GetComponent<Text>() is Text label) label.text = text;
        else { output.WriteLine("no text on " + name); return; }
        Engine.Frame(FrameTime);
    }

    void Key(string key)
    {
        // Enum.TryParse is case-sensitive here, so "Space" parses but "space" is reported as
        // unknown.
        if (!Enum.TryParse<KeyCode>(key, out var code)) { output.WriteLine("unknown key " + key); return; }
        Engine.SetInput(down: new[] { code });
        Engine.Frame(FrameTime);
    }

    /// <summary>Turns the player's view to the object, as a drag on the screen would: the drag's
    /// Mouse X and Mouse Y, frame after frame until the view settles on it (ten at most).</summary>
    void Aim(string name)
    {
        var target = Active(name);
        var view = UnityEngine.Object.FindObjectOfType<TPSA_PlayerCamera>();
        if (target == null || view == null) { output.WriteLine("nothing to aim at " + name); return; }
        var collider = target.GetComponent<Collider>();
        // target's bool check stops the loop if the object is destroyed between frames.
        for (int i = 0; i < 10 && target; i++)
        {
            var to = (collider != null ? collider.bounds.center : target.transform.position) - view.transform.position;
            // For example, to = (1, 0, 1) gives a yaw of 45°. Pitch is negated because a positive
            // x rotation looks down, so a target above gives a negative angle.
            float yaw = Mathf.Atan2(to.x, to.z) * Mathf.Rad2Deg;
            float pitch = -Mathf.Atan2(to.y, new Vector2(to.x, to.z).magnitude) * Mathf.Rad2Deg;
            var now = view.transform.eulerAngles;
            float x = Mathf.DeltaAngle(now.y, yaw), y = Mathf.DeltaAngle(now.x, pitch);
            // The settle test is skipped at i = 0, so the first frame is always sent. After that,
            // the loop stops once both differences are under 0.05°.
            if (i > 0 && Mathf.Abs(x) < 0.05f && Mathf.Abs(y) < 0.05f) break;
            Engine.SetInput(axes: new System.Collections.Generic.Dictionary<string, float>
            {
                ["Mouse X"] = x / view.Sensitivity,
                ["Mouse Y"] = -y / view.Sensitivity,
            });
            Engine.Frame(FrameTime);
        }
    }

    public void Wait(float seconds)
    {
        // Seconds are rounded to whole frames: 0.5 s gives 15 frames, while 0.01 s gives 0.3,
        // which rounds to 0, so no frame runs.
        int frames = (int)Math.Round(seconds / FrameTime);
        for (int i = 0; i < frames && !Engine.QuitRequested; i++) Engine.Frame(FrameTime);
    }

    /// <summary>Prints the screen: active texts and GUI labels with their object's name, active
    /// panels, images with their sprite's (or texture's) name, progress bars and filled images.</summary>
    public void Show()
    {
        output.WriteLine("== scene " + Engine.SceneName);
        foreach (var g in Engine.AllObjects().Where(g => g.activeInHierarchy))
        {
            // "Panel" and "PANEL" prefixes match too, since the comparison ignores case.
            if (g.name.StartsWith("panel", StringComparison.OrdinalIgnoreCase)) output.WriteLine("[panel] " + g.name);
            foreach (var c in g.GetComponents<Component>())
                switch (c)
                {
                    case Text t when t.enabled: output.WriteLine(g.name + ": " + t.text); break;
                    // A Filled image matches this case first, so it prints as progress even if it
                    // has a sprite.
                    case Image i when i.enabled && i.type == Image.Type.Filled: output.WriteLine("[progress] " + g.name + ": " + i.fillAmount.ToString("0.00", CultureInfo.InvariantCulture)); break;
                    case Image i when i.enabled && i.sprite != null: output.WriteLine("[image] " + g.name + ": " + i.sprite.name); break;
                    case RawImage r when r.enabled && r.texture != null: output.WriteLine("[image] " + g.name + ": " + r.texture.name); break;
                    case LinearProgressIndicator p: output.WriteLine("[progress] " + g.name + ": " + p.currentProgress.ToString("0.00", CultureInfo.InvariantCulture)); break;
                }
        }
        // The GUI labels print after all objects, in the order Engine.GuiLabels yields them.
        foreach (var (name, text) in Engine.GuiLabels) output.WriteLine("[gui] " + name + ": " + text);
    }
}
