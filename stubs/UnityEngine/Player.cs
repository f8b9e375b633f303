// A stand-in for the Unity engine, not the engine itself: the immediate-mode GUI, the screen, game
// time, stored preferences (in memory only) and the application. A level, a page or a quit that a
// script asks for is only recorded; the host acts on it, and no page is ever opened.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static int depth;
        public static Color color = new Color(1, 1, 1, 1);
        public static GUISkin skin = new GUISkin();

        public static bool Button(Rect position, string text, GUIStyle style) => Engine.Button(position, text);

        public static bool Button(Rect position, Texture image, GUIStyle style) => Engine.Button(position, image.name);

        public static void Box(Rect position, string text, GUIStyle style) => Engine.drawn.Add(new Drawn("box", text, position, color.a));

        public static void DrawTexture(Rect position, Texture image) => Engine.drawn.Add(new Drawn("texture", image.name, position, color.a));
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Time
    {
        public static float deltaTime => 1f / Engine.FramesPerSecond;
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        /// <summary>The stored keys; the engine has no such member, the host reads it to show the prefs.</summary>
        public static IEnumerable<string> Keys => values.Keys;

        public static int GetInt(string key) => values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => values[key] = value;

        public static void DeleteAll() => values.Clear();
    }

    public static class Application
    {
        /// <summary>The level asked for and not yet loaded by the host.</summary>
        public static string levelToLoad;
        public static bool quitting;

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
            Engine.effects.Add("level loaded: " + name);
        }

        public static void OpenURL(string url) => Engine.effects.Add("URL asked for: " + url);

        public static void Quit()
        {
            quitting = true;
            Engine.effects.Add("quit");
        }
    }
}
