// Stand-in for UnityEngine.Input, Touch, TouchPhase, KeyCode, TouchScreenKeyboard and
// TouchScreenKeyboardType (Unity engine). There is no touch and no on-screen keyboard comes up. The mouse
// and the keyboard are set from outside, as a device would: Input.Press(button, screenPoint) puts the
// button down from the next frame on (GetMouseButtonDown in that frame only, GetMouseButton while held)
// and moves the pointer there; Input.Release(button) lets it go (GetMouseButtonUp in the next frame).
// Input.Press(key) and Input.Release(key) do the same for a key (GetKeyDown, GetKeyUp). The pointer
// rests at (0,0) until pressed somewhere. A run of the loop started anew (PlayerLoop.Reset) starts with
// nothing down.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;
        static readonly bool[] s_Held = new bool[3];
        static readonly int[] s_ChangeFrame = { -1, -1, -1 };
        static readonly HashSet<KeyCode> s_KeysHeld = new HashSet<KeyCode>();
        static readonly Dictionary<KeyCode, int> s_KeyChangeFrame = new Dictionary<KeyCode, int>();

        public static Vector3 mousePosition { get; private set; }
        public static int touchCount { get { return 0; } }

        public static Touch GetTouch(int index) { throw new UnityException("Index out of bounds."); }
        public static bool GetKeyDown(KeyCode key) { return s_KeysHeld.Contains(key) && KeyChangedNow(key); }
        public static bool GetKeyUp(KeyCode key) { return !s_KeysHeld.Contains(key) && KeyChangedNow(key); }
        // down from the press's frame, until the release's frame
        public static bool GetMouseButton(int button) { return s_Held[button] == Time.frameCount >= s_ChangeFrame[button]; }
        public static bool GetMouseButtonDown(int button) { return s_Held[button] && Time.frameCount == s_ChangeFrame[button]; }
        public static bool GetMouseButtonUp(int button) { return !s_Held[button] && Time.frameCount == s_ChangeFrame[button]; }

        static bool KeyChangedNow(KeyCode key)
        {
            int frame;
            return s_KeyChangeFrame.TryGetValue(key, out frame) && frame == Time.frameCount;
        }

        // what was pressed or released before PlayerLoop.Reset is not part of the new run
        internal static void Reset()
        {
            s_Held[0] = s_Held[1] = s_Held[2] = false;
            s_ChangeFrame[0] = s_ChangeFrame[1] = s_ChangeFrame[2] = -1;
            s_KeysHeld.Clear();
            s_KeyChangeFrame.Clear();
            mousePosition = Vector3.zero;
        }

        // The device's side: a press or release shows from the next frame run.
        public static void Press(int button, Vector3 screenPoint)
        {
            mousePosition = screenPoint;
            s_Held[button] = true;
            s_ChangeFrame[button] = Time.frameCount + 1;
        }

        public static void Release(int button)
        {
            s_Held[button] = false;
            s_ChangeFrame[button] = Time.frameCount + 1;
        }

        public static void Press(KeyCode key)
        {
            s_KeysHeld.Add(key);
            s_KeyChangeFrame[key] = Time.frameCount + 1;
        }

        public static void Release(KeyCode key)
        {
            s_KeysHeld.Remove(key);
            s_KeyChangeFrame[key] = Time.frameCount + 1;
        }
    }

    public enum TouchScreenKeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
        NumbersAndPunctuation = 2,
        URL = 3,
        NumberPad = 4,
        PhonePad = 5,
        NamePhonePad = 6,
        EmailAddress = 7,
        NintendoNetworkAccount = 8,
        Social = 9,
        Search = 10,
        DecimalPad = 11
    }

    public class TouchScreenKeyboard
    {
        public enum Status { Visible = 0, Done = 1, Canceled = 2, LostFocus = 3 }

        public static bool visible { get { return false; } }

        public string text { get; set; }
        public Status status { get; private set; }
        public bool done { get { return status == Status.Done; } }

        TouchScreenKeyboard(string text)
        {
            this.text = text;
            // no keyboard can come up here: it is cancelled at once
            status = Status.Canceled;
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
        {
            return new TouchScreenKeyboard(text);
        }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Clear = 12,
        Return = 13,
        Pause = 19,
        Escape = 27,
        Space = 32,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52,
        Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        Delete = 127,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Menu = 319,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }
}
