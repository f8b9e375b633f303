// A stand-in for the Unity engine, not the engine itself: the part of the player that runs a
// loaded scene frame by frame, hands a click to the GUI and records what each GUI pass drew.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>One thing a GUI pass drew: a button, a box or a texture, with the GUI alpha it was drawn at.</summary>
    public record Drawn(string kind, string name, Rect rect, float alpha);

    public static class Engine
    {
        public const int FramesPerSecond = 50;
        /// <summary>Frames run since the start; game time is counted in frames, not summed floats.</summary>
        public static int frame;
        /// <summary>The GameObjects of the loaded scene.</summary>
        public static readonly List<GameObject> scene = new List<GameObject>();
        /// <summary>What the last GUI pass drew, in drawing order.</summary>
        public static readonly List<Drawn> drawn = new List<Drawn>();
        /// <summary>Sounds played, levels and pages asked for and quits, in the order they happened.</summary>
        public static readonly List<string> effects = new List<string>();

        static readonly List<(IEnumerator routine, int dueFrame)> coroutines = new List<(IEnumerator, int)>();
        static (float x, float y)? click;

        /// <summary>Unloads the scene: its objects go, and their coroutines with them.</summary>
        public static void NewScene()
        {
            scene.Clear();
            coroutines.Clear();
            drawn.Clear();
        }

        /// <summary>
        /// Runs one frame: Awake, Start, Update, the coroutines whose wait has run out, then OnGUI: a
        /// pass that carries the click, if one is given, and the repaint pass. Inactive objects and
        /// disabled behaviours are skipped.
        /// </summary>
        public static void Frame((float x, float y)? clickAt = null)
        {
            foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.awoken))
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
            foreach (MonoBehaviour behaviour in Behaviours().Where(b => b.enabled && !b.started))
            {
                behaviour.started = true;
                if (Call(behaviour, "Start") is IEnumerator routine) behaviour.StartCoroutine(routine);
            }
            foreach (MonoBehaviour behaviour in Behaviours().Where(b => b.enabled)) Call(behaviour, "Update");
            foreach (var due in coroutines.Where(c => c.dueFrame <= frame).ToList())
            {
                coroutines.Remove(due);
                Resume(due.routine);
            }
            if (clickAt != null) GUIPass(clickAt);
            GUIPass(null);
            frame++;
        }

        /// <summary>Calls every OnGUI once. A click gets a pass of its own, before the frame's repaint pass.</summary>
        static void GUIPass((float x, float y)? clickAt)
        {
            drawn.Clear();
            click = clickAt;
            foreach (MonoBehaviour behaviour in Behaviours().Where(b => b.enabled))
            {
                GUI.color = new Color(1, 1, 1, 1);
                Call(behaviour, "OnGUI");
            }
            click = null;
        }

        /// <summary>Runs a coroutine up to its next yield and schedules the rest after its WaitForSeconds.</summary>
        internal static void Resume(IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            float seconds = routine.Current is WaitForSeconds wait ? wait.seconds : 0;
            coroutines.Add((routine, frame + Math.Max(1, (int)Math.Ceiling(seconds * FramesPerSecond - 0.001))));
        }

        /// <summary>Draws a button and tells whether the pass's click lands on it; the first button hit uses the click.</summary>
        internal static bool Button(Rect rect, string name)
        {
            drawn.Add(new Drawn("button", name, rect, GUI.color.a));
            if (click is not (float x, float y) || x < rect.x || x >= rect.x + rect.width || y < rect.y || y >= rect.y + rect.height)
                return false;
            click = null;
            return true;
        }

        static List<MonoBehaviour> Behaviours() =>
            scene.Where(o => o.activeSelf).SelectMany(o => o.components).ToList();

        static object Call(MonoBehaviour behaviour, string method) =>
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}
