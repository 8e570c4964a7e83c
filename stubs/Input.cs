// Stands in for Unity: Input, KeyCode and Time. The keys, mouse and axes are those the player feeds
// through the Host; Unity's key names are used throughout ("b", "1", "f1", "left shift", "`").
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Members count up from zero, unlike Unity's KeyCode, whose values follow character codes
    /// (Space is 32).
    /// </summary>
    public enum KeyCode
    {
        None, Backspace, Tab, Escape, Space, Insert, BackQuote, LeftShift, UpArrow, DownArrow, LeftArrow, RightArrow,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    }

    public static class Input
    {
        internal static readonly HashSet<string> held = new HashSet<string>(), pressed = new HashSet<string>(), released = new HashSet<string>();
        internal static readonly bool[] mouseHeld = new bool[3], mousePressed = new bool[3], mouseReleased = new bool[3];
        internal static float mouseX, mouseY;

        internal static string NameOf(KeyCode key) => key switch
        {
            KeyCode.Space => "space", KeyCode.LeftShift => "left shift", KeyCode.BackQuote => "`",
            KeyCode.UpArrow => "up", KeyCode.DownArrow => "down", KeyCode.LeftArrow => "left", KeyCode.RightArrow => "right",
            >= KeyCode.Alpha0 and <= KeyCode.Alpha9 => ((int)(key - KeyCode.Alpha0)).ToString(),
            _ => key.ToString().ToLowerInvariant(),
        };

        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyDown(string name) => pressed.Contains(name);
        public static bool GetKeyUp(string name) => released.Contains(name);
        public static bool GetKey(KeyCode key) => GetKey(NameOf(key));
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(NameOf(key));
        public static bool GetKeyUp(KeyCode key) => GetKeyUp(NameOf(key));
        public static bool GetMouseButton(int button) => mouseHeld[button];
        public static bool GetMouseButtonDown(int button) => mousePressed[button];
        public static bool GetMouseButtonUp(int button) => mouseReleased[button];

        static float Pair(string plus, string minus, string plus2, string minus2) =>
            (GetKey(plus) || GetKey(plus2) ? 1 : 0) - (GetKey(minus) || GetKey(minus2) ? 1 : 0);

        /// <summary>
        /// Axes jump straight to -1, 0 or 1, unlike Unity's smoothed GetAxis, and an unknown axis
        /// gives 0 where Unity throws.
        /// </summary>
        public static float GetAxis(string axis) => axis switch
        {
            "Horizontal" => Pair("d", "a", "right", "left"),
            "Vertical" => Pair("w", "s", "up", "down"),
            "Mouse X" => mouseX,
            "Mouse Y" => mouseY,
            _ => 0,
        };

        public static float GetAxisRaw(string axis) => GetAxis(axis);

        public static bool GetButtonDown(string button) => button switch
        {
            "Jump" => GetKeyDown("space"),
            "Vertical" => GetKeyDown("w") || GetKeyDown("s") || GetKeyDown("up") || GetKeyDown("down"),
            _ => false,
        };
    }

    public static class Time
    {
        public const float FrameSeconds = 0.02f;
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1;
        /// <summary>
        /// Each frame lasts a fixed 0.02 seconds scaled by timeScale, unlike Unity's measured frame
        /// time.
        /// </summary>
        public static float deltaTime => FrameSeconds * timeScale;
    }
}
