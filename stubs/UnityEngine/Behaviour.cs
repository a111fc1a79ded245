// Stand-in for the Unity engine (not Unity itself): behaviours, coroutines on the host's frame clock, and input.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
        sealed class Routine { public IEnumerator body; public float wait; }
        static readonly List<Routine> routines = new List<Routine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var r = new Routine { body = routine };
            if (Step(r)) routines.Add(r);
            return new Coroutine();
        }

        static bool Step(Routine r)
        {
            if (!r.body.MoveNext()) return false;
            r.wait = r.body.Current is WaitForSeconds w ? w.seconds : 0f;
            return true;
        }

        /// <summary>Called by the host once a frame with the game time that frame took.</summary>
        public static void RunCoroutines(float deltaTime)
        {
            foreach (Routine r in routines.ToArray())
            {
                r.wait -= deltaTime;
                if (r.wait <= 1e-4f && !Step(r)) routines.Remove(r);
            }
        }

        public static void StopAllRoutines() => routines.Clear();
    }

    public sealed class Coroutine { }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> down = new HashSet<string>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;
        public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);

        /// <summary>The host holds an axis at a value until it sets it again.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        /// <summary>The host presses a button for the coming frame.</summary>
        public static void PressButton(string buttonName) => down.Add(buttonName);
        /// <summary>The host ends a frame: buttons are down for one frame only.</summary>
        public static void EndFrame() => down.Clear();
        public static void Reset() { axes.Clear(); down.Clear(); }
    }
}
