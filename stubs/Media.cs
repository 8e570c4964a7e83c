// Stands in for Unity: what is seen and heard. Materials, textures, fonts and clips are blank
// placeholders with a name; each change a player would see or hear is printed through the Host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Material : Object
    {
        Color tint = Color.white;
        public Material(string name) { this.name = name; }
        public Color color { get => tint; set { if (!tint.Equals(value)) Host.Log(this, $"color {value}"); tint = value; } }
        public Vector2 mainTextureOffset { get; set; }
    }

    public class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(string name) : base(name) { }
    }

    public class Font : Object
    {
        public Font(string name) { this.name = name; }
    }

    public class Renderer : Component
    {
        Material current;
        /// <summary>
        /// The getter hands back the very material that was set, while Unity's renderer.material
        /// gives the renderer its own copy on first read.
        /// </summary>
        public Material material
        {
            get => current;
            set { if (current != value) Host.Log(owner, $"material {value?.name}"); current = value; }
        }
    }

    public class Light : Behaviour
    {
        float brightness = 1;
        Color tint = Color.white;
        public float intensity { get => brightness; set { value = Mathf.Clamp(value, 0f, 8f); if (brightness != value) Host.Log(owner, $"light intensity {value:0.###}"); brightness = value; } }
        public Color color { get => tint; set { if (!tint.Equals(value)) Host.Log(owner, $"light color {value}"); tint = value; } }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Looks up an object named Main Camera, where Unity takes the first enabled camera tagged
        /// MainCamera.
        /// </summary>
        public static Camera main => GameObject.Find("Main Camera")?.GetComponent<Camera>();
    }

    public class GUIText : Behaviour
    {
        string shown;
        public string text { get => shown; set { if (shown != value) Host.Log(owner, $"text \"{value}\""); shown = value; } }
        public Material material { get; set; }
    }

    public class GUITexture : Behaviour
    {
        Texture shown;
        public Texture texture { get => shown; set { if (shown != value) Host.Log(owner, $"texture {value?.name}"); shown = value; } }
        public Rect pixelInset { get; set; }
    }

    public class TextMesh : Component
    {
        string shown;
        public string text { get => shown; set { if (shown != value) Host.Log(owner, $"text \"{value}\""); shown = value; } }
    }

    public class Collider : Component { }

    public class BoxCollider : Collider { }

    public class Rigidbody : Component
    {
        public bool freezeRotation { get; set; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { if (!isPlaying) Host.Log(owner, "particles start"); isPlaying = true; }
        public void Stop() { if (isPlaying) Host.Log(owner, "particles stop"); isPlaying = false; }
    }

    public class LensFlare : Behaviour
    {
        float shine = 1;
        public float brightness { get => shine; set { if (shine != value) Host.Log(owner, $"flare brightness {value:0.###}"); shine = value; } }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name, float length) { this.name = name; this.length = length; }
        public float length { get; }
        public bool isReadyToPlay => true;
    }

    public class AudioListener : Behaviour
    {
        static float all = 1;
        public static float volume { get => all; set { if (all != value) Host.Log((GameObject)null, $"listener volume {value:0.###}"); all = value; } }
        internal static void Restore() => all = 1;
    }

    public class AudioSource : Behaviour
    {
        AudioClip sound;
        float level = 1;
        bool silent, playing, paused;
        public bool loop { get; set; }
        public float time { get; set; }
        public AudioClip clip { get => sound; set { if (value != sound) Stop(); sound = value; } }
        public float volume { get => level; set { value = Mathf.Clamp(value, 0f, 1f); if (level != value) Host.Log(owner, $"volume {value:0.###}"); level = value; } }
        public bool mute { get => silent; set { if (silent != value) Host.Log(owner, value ? "muted" : "unmuted"); silent = value; } }
        public bool isPlaying => playing;

        public void Play()
        {
            if (!paused) time = 0;
            paused = false;
            playing = true;
            Host.Log(owner, $"sound {sound?.name} plays");
        }

        public void Stop()
        {
            if (playing || paused) Host.Log(owner, $"sound {sound?.name} stops");
            playing = paused = false;
            time = 0;
        }

        public void Pause()
        {
            if (!playing) return;
            playing = false;
            paused = true;
            Host.Log(owner, $"sound {sound?.name} pauses");
        }

        internal void Advance(float seconds)
        {
            if (!playing || sound == null) return;
            time += seconds;
            if (time < sound.length) return;
            if (loop) { time %= sound.length; return; }
            playing = false;
            time = 0;
            Host.Log(owner, $"sound {sound.name} ends");
        }
    }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public class AnimationState
    {
        internal Animation animation;
        internal bool playing;
        public string name { get; internal set; }
        public float time { get; set; }
        /// <summary>
        /// Every clip lasts one second here, unlike Unity, which gives the clip's own length.
        /// </summary>
        public float length => 1f;
        public float speed { get; set; } = 1;
        public WrapMode wrapMode { get; set; }

        public bool enabled
        {
            get => playing;
            set
            {
                if (playing == value) return;
                playing = value;
                Host.Log(animation.gameObject, $"clip {name} {(value ? "starts" : "stops")}");
            }
        }
    }

    public class Animation : Behaviour
    {
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        List<string> queued = new List<string>();

        internal override void Reset() { states = new Dictionary<string, AnimationState>(); queued = new List<string>(); }

        public AnimationState this[string clip]
        {
            get
            {
                if (!states.TryGetValue(clip, out var state))
                    states[clip] = state = new AnimationState { animation = this, name = clip };
                return state;
            }
        }

        internal IEnumerable<AnimationState> States => states.Values;
        public bool isPlaying => states.Values.Any(s => s.playing);

        /// <summary>
        /// Stops every other clip and returns true even for a clip never added, while Unity's Play
        /// returns false for a missing clip.
        /// </summary>
        public bool Play(string clip)
        {
            foreach (var other in states.Values.Where(s => s.name != clip)) Stop(other);
            var state = this[clip];
            if (!state.playing) state.time = 0;
            state.enabled = true;
            return true;
        }

        /// <summary>
        /// Weight and fade length are ignored and the clip simply starts, where Unity fades its
        /// weight in.
        /// </summary>
        public void Blend(string clip, float targetWeight = 1f, float fadeLength = 0.3f) => this[clip].enabled = true;

        /// <summary>
        /// The mode is ignored and the same state comes back, where Unity plays and returns a
        /// queued copy.
        /// </summary>
        public AnimationState PlayQueued(string clip, QueueMode mode)
        {
            if (!isPlaying) Play(clip);
            else queued.Add(clip);
            return this[clip];
        }

        public void Stop()
        {
            queued.Clear();
            foreach (var state in states.Values) Stop(state);
        }

        public void Stop(string clip) => Stop(this[clip]);

        static void Stop(AnimationState state)
        {
            state.enabled = false;
            state.time = 0;
        }

        internal void Advance(float seconds)
        {
            foreach (var state in states.Values.Where(s => s.playing).ToList())
            {
                state.time += seconds * state.speed;
                if (state.wrapMode != WrapMode.Loop && state.time >= state.length) Stop(state);
            }
            if (queued.Count > 0 && !isPlaying)
            {
                var next = queued[0];
                queued.RemoveAt(0);
                Play(next);
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WWW
    {
        /// <summary>
        /// Only a local file URL works, with its length read at once through NVorbis and no samples
        /// kept, while Unity's WWW fetches in the background, so isDone here is true from the
        /// start.
        /// </summary>
        public WWW(string url)
        {
            this.url = url;
            var path = new Uri(url).LocalPath;
            using var reader = new NVorbis.VorbisReader(path);
            audioClip = new AudioClip(Path.GetFileNameWithoutExtension(path), (float)reader.TotalTime.TotalSeconds);
        }

        public string url { get; }
        public AudioClip audioClip { get; }
        public bool isDone => true;
    }

    public static class RenderSettings
    {
        static Material sky;
        public static Material skybox { get => sky; set { if (sky != value) Host.Log((GameObject)null, $"skybox {value?.name}"); sky = value; } }
        internal static void Restore() => sky = null;
    }

    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

    public static class QualitySettings
    {
        static QualityLevel level = QualityLevel.Good;
        public static QualityLevel currentLevel { get => level; set { if (level != value) Host.Log((GameObject)null, $"quality {value}"); level = value; } }
        internal static void Restore() => level = QualityLevel.Good;
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1024 by 768, where Unity reports the real window size.
        /// </summary>
        public static int width => 1024;
        public static int height => 768;
        public static bool showCursor { get; set; } = true;
    }

    public static class Application
    {
        public static string dataPath => Host.DataPath;
        public static void Quit() { Host.Log((GameObject)null, "application quits"); Host.QuitRequested = true; }
    }
}
