// Stands in for the part of Unity that hosts the scripts: the scene, the frame loop at 50 frames a
// second, message calls by name, coroutines (yielding null, WaitForSeconds or WWW), the input and GUI
// state that the player feeds, the log of what changes on screen and in sound, and the print() log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public static TextWriter Output = Console.Out;
        public static TextWriter PrintLog = TextWriter.Null;
        public static string DataPath = "";
        public static bool QuitRequested;
        internal static string ClickedButton;
        internal static float? SliderValue, ScrollbarValue;
        static GameObject mouseOver;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly HashSet<string> reported = new HashSet<string>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static Dictionary<FieldInfo, object> initialStatics;
        static List<string> drawing = new List<string>();
        static double clock;
        static long frame;

        public static IEnumerable<GameObject> Objects => objects.Where(o => o.inScene);
        public static IReadOnlyList<string> LastGui { get; private set; } = new List<string>();

        /// <summary>Empties the scene and puts time, input, settings and the game's static fields back as they were at load.</summary>
        public static void Reset(Assembly game)
        {
            var statics = game.GetTypes().Where(t => !t.ContainsGenericParameters)
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Where(f => !f.IsLiteral && !f.IsInitOnly);
            // The first load records every static field of the game's types and later loads write
            // those values back; Unity keeps static fields as they are across scene loads.
            if (initialStatics == null) initialStatics = statics.ToDictionary(f => f, f => f.GetValue(null));
            else foreach (var pair in initialStatics) pair.Key.SetValue(null, pair.Value);
            objects.Clear();
            coroutines.Clear();
            reported.Clear();
            clock = 0;
            Time.time = 0;
            Time.timeScale = 1;
            QuitRequested = false;
            ClickedButton = null;
            SliderValue = ScrollbarValue = null;
            mouseOver = null;
            GUI.skin = new GUISkin();
            Screen.showCursor = true;
            AudioListener.Restore();
            QualitySettings.Restore();
            RenderSettings.Restore();
            Input.held.Clear();
            EndOfFrameInput();
        }

        internal static void Add(GameObject o)
        {
            o.inScene = true;
            objects.Add(o);
        }

        /// <summary>Takes an object and its children out of the scene: a prefab, there only to be instantiated.</summary>
        public static void MakePrefab(GameObject o)
        {
            o.inScene = false;
            foreach (Transform child in o.transform) MakePrefab(child.gameObject);
        }

        public static Type TypeNamed(string name) =>
            AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t)))
                .FirstOrDefault(t => t != null) ?? throw new ArgumentException($"no component class {name}");

        public static void KeyDown(string key)
        {
            if (Input.held.Add(key)) Input.pressed.Add(key);
        }

        public static void KeyUp(string key)
        {
            if (Input.held.Remove(key)) Input.released.Add(key);
        }

        /// <summary>Presses or lets go of a mouse button; a press over an object sends it the mouse messages this frame.</summary>
        public static void MouseButton(int button, bool down, GameObject over = null)
        {
            if (Input.mouseHeld[button] == down) return;
            Input.mouseHeld[button] = down;
            (down ? Input.mousePressed : Input.mouseReleased)[button] = true;
            mouseOver = down ? over : null;
        }

        public static void MouseMove(float dx, float dy)
        {
            Input.mouseX = dx;
            Input.mouseY = dy;
        }

        public static void ClickButton(string text) => ClickedButton = text;

        public static void SetSlider(float value) => SliderValue = value;

        public static void SetScrollbar(float value) => ScrollbarValue = value;

        /// <summary>Runs frames for that many seconds of game time at 50 frames a second.</summary>
        public static void Run(float seconds)
        {
            for (var n = (int)Math.Round(seconds / Time.FrameSeconds); n > 0 && !QuitRequested; n--) Frame();
        }

        public static void Frame()
        {
            frame++;
            clock += Time.deltaTime;
            Time.time = (float)clock;
            var scripts = Live<MonoBehaviour>().ToList();
            foreach (var s in scripts.Where(s => !s.awoken))
            {
                s.awoken = true;
                Call(s, "Main");
                Call(s, "Awake");
            }
            foreach (var s in scripts.Where(s => s.enabled && !s.started))
            {
                s.started = true;
                Call(s, "Start");
            }
            if (mouseOver != null && mouseOver.activeInHierarchy)
            {
                if (Input.mousePressed[0]) Send(mouseOver, "OnMouseDown");
                Send(mouseOver, "OnMouseOver");
            }
            // FixedUpdate runs once per frame and not at all at time scale 0; Unity runs it on its
            // fixed time step, which can mean zero, one or several calls per frame.
            if (Time.timeScale > 0) CallEnabled(scripts, "FixedUpdate");
            CallEnabled(scripts, "Update");
            StepCoroutines();
            foreach (var a in Live<Animation>().ToList()) a.Advance(Time.deltaTime);
            foreach (var a in Live<AudioSource>().ToList()) a.Advance(Time.FrameSeconds);
            CallEnabled(scripts, "LateUpdate");
            drawing = new List<string>();
            // OnGUI is called once per frame, with GUI.changed cleared first; Unity calls it at
            // least once per event, layout and repaint included, so often several times a frame.
            foreach (var s in scripts.Where(s => s.enabled && s.gameObject.activeInHierarchy))
            {
                GUI.changed = false;
                Call(s, "OnGUI");
            }
            LastGui = drawing;
            ClickedButton = null;
            SliderValue = ScrollbarValue = null;
            EndOfFrameInput();
        }

        static void EndOfFrameInput()
        {
            Input.pressed.Clear();
            Input.released.Clear();
            Array.Clear(Input.mousePressed);
            Array.Clear(Input.mouseReleased);
            Input.mouseX = Input.mouseY = 0;
        }

        static IEnumerable<T> Live<T>() where T : Component =>
            Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToList();

        static void CallEnabled(List<MonoBehaviour> scripts, string message)
        {
            foreach (var s in scripts.Where(s => s.enabled && s.gameObject.activeInHierarchy)) Call(s, message);
        }

        /// <summary>Calls the message on every script of the object, as SendMessage, a clip event or a trigger contact does.</summary>
        public static int Send(GameObject target, string message) =>
            target.components.OfType<MonoBehaviour>().ToList().Count(s => Call(s, message));

        static bool Call(MonoBehaviour script, string message)
        {
            if (!Invoke(script, message, out var result)) return false;
            // Any message that returns an IEnumerator starts a coroutine here, Update included,
            // unlike Unity, where per-frame messages such as Update cannot be coroutines.
            if (result is IEnumerator routine) StartCoroutine(script, routine, null);
            return true;
        }

        internal static bool Invoke(MonoBehaviour script, string name, out object result)
        {
            result = null;
            var type = script.GetType();
            if (!methods.TryGetValue((type, name), out var method))
            {
                for (var t = type; t != null && method == null; t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == name).OrderBy(m => m.GetParameters().Length).FirstOrDefault();
                methods[(type, name)] = method;
            }
            if (method == null) return false;
            try
            {
                // Every parameter gets null, which becomes the default for a value type, and the
                // overload with the fewest parameters is chosen; Unity passes the event's data,
                // such as a collision, to messages that take it.
                result = method.Invoke(script, new object[method.GetParameters().Length]);
            }
            catch (TargetInvocationException e)
            {
                Report(script, name, e.InnerException);
            }
            return true;
        }

        static void Report(MonoBehaviour script, string method, Exception e)
        {
            var text = $"error in {script.GetType().Name}.{method}: {e.GetType().Name}: {e.Message}";
            // Each distinct error text is logged only once per load, while Unity logs every
            // occurrence.
            if (reported.Add(text)) Log(script.gameObject, text);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var co = new Coroutine { owner = owner, methodName = methodName, routine = routine };
            coroutines.Add(co);
            Resume(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (var co in coroutines.Where(c => c.owner == owner && c.methodName == methodName)) co.done = true;
        }

        internal static void StopCoroutinesOfInactiveObjects()
        {
            foreach (var co in coroutines.Where(c => !c.owner.gameObject.activeInHierarchy)) co.done = true;
        }

        static void StepCoroutines()
        {
            foreach (var co in coroutines.ToList())
            {
                if (co.done || co.lastFrame == frame) continue;
                if (!co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (clock + 1e-6 < co.resumeAt) continue;
                Resume(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static void Resume(Coroutine co)
        {
            co.lastFrame = frame;
            try
            {
                co.done = !co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Report(co.owner, co.methodName ?? "coroutine", e);
                co.done = true;
            }
            co.resumeAt = co.routine.Current is WaitForSeconds wait ? clock + wait.seconds : 0;
        }

        public static void Log(Object source, string what) =>
            Output.WriteLine($"{Time.time,7:0.00}  {(source is null ? "scene" : source.name)}: {what}");

        internal static void Print(object message) => PrintLog.WriteLine(message);

        internal static void Drawn(string what) => drawing.Add(what);

        internal static float Dragged(string what, ref float? pending, float value)
        {
            if (pending is float set)
            {
                pending = null;
                GUI.changed = true;
                value = set;
            }
            drawing.Add($"{what} {value:0.###}");
            return value;
        }

        /// <summary>What a player sees of an object: place, clips, sound, light, material, texts, and its scripts' public fields.</summary>
        public static IEnumerable<string> Describe(GameObject o)
        {
            yield return $"{o.name}: {(o.activeInHierarchy ? "active" : "inactive")}, position {o.transform.position}, rotation {o.transform.eulerAngles}";
            foreach (var c in o.components)
            {
                var state = c switch
                {
                    Animation a => "playing " + string.Join(", ", a.States.Where(s => s.playing).Select(s => s.name)),
                    AudioSource s => $"{s.clip?.name} {(s.isPlaying ? "playing" : "stopped")} at {s.time:0.00}, volume {s.volume:0.##}{(s.mute ? ", muted" : "")}",
                    Light l => $"{(l.enabled ? "on" : "off")}, intensity {l.intensity:0.##}, {l.color}",
                    Renderer r => $"material {r.material?.name}, offset {r.material?.mainTextureOffset}",
                    GUIText t => $"\"{t.text}\"",
                    TextMesh t => $"\"{t.text}\"",
                    GUITexture t => $"{(t.enabled ? "shown" : "hidden")} {t.texture?.name}",
                    Camera cam => cam.enabled ? "on" : "off",
                    MonoBehaviour m => (m.enabled ? "" : "(off) ") + string.Join(", ", m.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                        .Where(f => f.FieldType.IsPrimitive || f.FieldType == typeof(string)).Select(f => $"{f.Name}={f.GetValue(f.IsStatic ? null : m)}")),
                    _ => null,
                };
                if (state != null) yield return $"  {c.GetType().Name}: {state}";
            }
        }
    }
}
