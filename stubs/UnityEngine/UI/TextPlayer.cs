// Stand-in for the device's screen and touch input (stand-in-only API): prints the shown UI and world, applies typed commands at frame start.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine.UI;
namespace UnityEngine
{
    /// <summary>
    /// A command-driven frame loop for tests and typed play. Run, Apply, RunFrames and RunUntil
    /// each hook OnFrame onto Engine.BeforeFrame once and call Step, which runs Engine.Frame and
    /// sleeps to keep about 60 frames a second, dropping any lag beyond 0.05 s. They share one
    /// queue and one command in progress, marked Done only when its effect ends: a touch gives
    /// Began, then Ended the next frame, then no touches and done the frame after; a stick feeds
    /// enabled joysticks until its time passes; a wait holds until Time.time reaches it. Tap and
    /// type pick targets by path among shown objects.
    /// </summary>
    public static class TextPlayer
    {
        sealed class Cmd { public string Line; public TextWriter Out; public volatile bool Done; }
        static readonly ConcurrentQueue<Cmd> queue = new();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static Cmd cur;
        static float until;
        static int touchStage;
        static Vector2 touchAt, stickAxis;
        static ETCJoystick[] sticks;
        static volatile bool quit, eof;
        static bool hooked;
        static double next;

        // The player's loop: lines from input (read on a background thread) run one by one at frame starts, ~60 frames a second,
        // until `quit`, the end of input (after pending waits) or Application.Quit.
        public static void Run(TextReader input, TextWriter output)
        {
            quit = eof = false;
            new Thread(() =>
            {
                string l;
                while ((l = input.ReadLine()) != null) queue.Enqueue(new Cmd { Line = l, Out = output });
                eof = true;
            }) { IsBackground = true }.Start();
            Hook();
            while (!quit && !Engine.Quitting && !(eof && queue.IsEmpty && cur == null)) Step();
            output.Flush();
        }

        // Runs the command at the next frame start, steps frames until it has finished (waits included), returns what it printed.
        public static string Apply(string line)
        {
            var c = new Cmd { Line = line, Out = new StringWriter() };
            Hook();
            queue.Enqueue(c);
            while (!c.Done) Step();
            return c.Out.ToString();
        }

        public static void RunFrames(float seconds)
        {
            Hook();
            var end = clock.Elapsed.TotalSeconds + seconds;
            while (clock.Elapsed.TotalSeconds < end) Step();
        }

        public static bool RunUntil(Func<bool> condition, float timeoutSeconds)
        {
            Hook();
            var end = clock.Elapsed.TotalSeconds + timeoutSeconds;
            for (; ; Step())
            {
                if (condition()) return true;
                if (clock.Elapsed.TotalSeconds >= end) return false;
            }
        }

        // The shown UI (texts, buttons, toggles, input fields by path) and the world's root objects with positions.
        public static string Screen()
        {
            var ui = new StringBuilder("UI:\n");
            var world = new StringBuilder("World:\n");
            foreach (var g in Shown())
            {
                var path = PathOf(g);
                if (g.transform is RectTransform || g.GetComponentInParent<Canvas>() != null)
                {
                    foreach (var c in g.GetComponents<Component>())
                    {
                        var line = c switch
                        {
                            Button b => "[button" + Off(b) + "]",
                            Toggle t => "[toggle " + (t.isOn ? "on" : "off") + Off(t) + "]",
                            InputField f => "[input" + Off(f) + "] " + Quote(f.text) + (f.text == "" && f.placeholder is Text p && p.text != "" ? " (" + p.text + ")" : ""),
                            Text x when x.enabled && x.text != "" && !InInput(x) => Quote(x.text),
                            _ => null,
                        };
                        if (line != null) ui.Append("  ").Append(path).Append(' ').AppendLine(line);
                    }
                }
                else if (g.transform.parent == null)
                {
                    var p = g.transform.position;
                    world.Append("  ").Append(path).AppendLine(string.Create(CultureInfo.InvariantCulture, $" ({p.x:0.00}, {p.y:0.00}, {p.z:0.00})"));
                }
            }
            return ui.Append(world).ToString();
        }
        static string Off(Selectable s) => s.Usable ? "" : ", disabled";
        static string Quote(string s) => "\"" + s.Replace("\n", "\\n") + "\"";
        static bool InInput(Text x) => x.GetComponentInParent<InputField>() is { } f && (f.textComponent == x || f.placeholder == x);

        static IEnumerable<GameObject> Shown() => Engine.RootObjects.Where(g => g.hideFlags == HideFlags.None).SelectMany(Tree);
        static IEnumerable<GameObject> Tree(GameObject g)
        {
            if (!g.activeSelf) yield break;
            yield return g;
            foreach (Transform c in g.transform)
                foreach (var x in Tree(c.gameObject)) yield return x;
        }
        static string PathOf(GameObject g) => g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;
        // The first T (that `ok` accepts) on a shown object, in hierarchy order, whose path is `path` or ends with "/path".
        static T Find<T>(string path, Func<T, bool> ok) where T : Component => Shown()
            .Where(g => { var p = PathOf(g); return p == path || p.EndsWith("/" + path); })
            .SelectMany(g => g.GetComponents<T>()).FirstOrDefault(ok);

        static void Hook()
        {
            if (hooked) return;
            hooked = true;
            Engine.BeforeFrame += OnFrame;
        }

        // One frame at about 60 a second of real time.
        static void Step()
        {
            Engine.Frame();
            next = Math.Max(next + 1.0 / 60, clock.Elapsed.TotalSeconds - 0.05);
            var wait = next - clock.Elapsed.TotalSeconds;
            if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
        }

        static Touch TouchAt(TouchPhase phase) => new() { position = touchAt, phase = phase };

        // At a frame start: carries on the command in progress (touch, stick, wait), then runs queued lines until one must wait.
        static void OnFrame()
        {
            if (touchStage == 1) { Input.SetTouches(TouchAt(TouchPhase.Ended)); touchStage = 2; return; }
            if (touchStage == 2) { Input.SetTouches(); touchStage = 0; Finish(); }
            if (sticks != null)
            {
                if (Time.time < until) { foreach (var j in sticks) if (j != null) j.onMove.Invoke(stickAxis); return; }
                foreach (var j in sticks) if (j != null) j.onMoveEnd.Invoke();
                sticks = null;
            }
            if (cur != null) { if (Time.time < until) return; Finish(); }
            while (cur == null && queue.TryDequeue(out cur))
            {
                until = 0;
                try { Exec(cur.Line.Trim(), cur.Out); }
                catch (Exception e) { Debug.LogException(e); }
                if (touchStage == 0 && sticks == null && Time.time >= until) Finish();
            }
        }
        static void Finish() { if (cur != null) cur.Done = true; cur = null; }

        static void Exec(string line, TextWriter o)
        {
            var a = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var rest = a.Length > 1 ? a[1].Trim() : "";
            var n = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var f = new float[n.Length];
            var numbers = n.Select((s, i) => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f[i])).All(ok => ok);
            switch (a.Length == 0 ? "" : a[0])
            {
                case "": return;
                case "screen": o.Write(Screen()); return;
                case "quit": quit = true; return;
                case "wait" when numbers && n.Length == 1: until = Time.time + f[0]; return;
                case "touch" when numbers && n.Length == 2:
                    touchAt = new Vector2(f[0], f[1]);
                    Input.SetTouches(TouchAt(TouchPhase.Began));
                    touchStage = 1;
                    return;
                case "stick" when numbers && n.Length == 3:
                    var js = Object.FindObjectsOfType<ETCJoystick>().Where(j => j.enabled).ToArray();
                    if (js.Length == 0) { o.WriteLine("no joystick shown"); return; }
                    sticks = js; stickAxis = new Vector2(f[0], f[1]); until = Time.time + f[2];
                    foreach (var j in js) { j.onMoveStart.Invoke(); j.onMove.Invoke(stickAxis); }
                    return;
                case "tap" when rest != "":
                    var s = Find<Selectable>(rest, c => c is Button or Toggle);
                    if (s == null) o.WriteLine("no button or toggle: " + rest);
                    else if (!s.Usable) o.WriteLine("not interactable: " + rest);
                    else if (s is Button b) b.onClick.Invoke();
                    else ((Toggle)s).isOn = !((Toggle)s).isOn;
                    return;
                case "type" when rest != "":
                    var t = rest.Split(' ', 2);
                    var field = Find<InputField>(t[0], c => true);
                    if (field == null) o.WriteLine("no input field: " + t[0]);
                    else if (!field.Usable) o.WriteLine("not interactable: " + t[0]);
                    else { field.text = t.Length > 1 ? t[1] : ""; field.onEndEdit.Invoke(field.text); }
                    return;
                default: o.WriteLine("unknown command: " + line); return;
            }
        }
    }
}
