// Plays the Unity player's part, and no more: builds the menu scene and the driving scene in code,
// as the engine would load them, runs their frames at 50 a second of game time and takes the
// player's commands, `wait SECONDS` and `click NAME`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public class Game
{
    /// <summary>The objects that the scenes keep hidden until a script shows them.</summary>
    static readonly Regex hiddenAtStart = new Regex(@"^(cam[345]|scrtx|parklevel|spoiler\dt?|wheel[1-8]\[\d\])$");

    public string level;
    /// <summary>Set once a script has asked the application to quit.</summary>
    public bool quit => Application.quitting;
    /// <summary>The menu scene's script, or null while the driving scene is loaded.</summary>
    public MainMenu menu;
    /// <summary>The driving scene's script, or null while the menu scene is loaded.</summary>
    public CarManager carManager;
    /// <summary>Material assets outlive the scenes that use them.</summary>
    readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();
    readonly StringBuilder output = new StringBuilder();

    public Game()
    {
        PlayerPrefs.DeleteAll();
        Engine.frame = 0;
        Engine.effects.Clear();
        Application.levelToLoad = null;
        Application.quitting = false;
        UnityEngine.Screen.SetResolution(1280, 720, false);
        Load("Menu");
    }

    /// <summary>A scene object by name, active or not.</summary>
    public GameObject Find(string name) => Engine.scene.Find(o => o.name == name);

    /// <summary>Carries out one command and returns what it printed: the effects as they happened, then the screen.</summary>
    public string Command(string line)
    {
        output.Clear().AppendLine("> " + line);
        string[] words = line.Trim().Split(' ', 2);
        if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            for (int frames = (int)Math.Round(seconds * Engine.FramesPerSecond); frames > 0 && !quit; frames--) Step(null);
        else if (words[0] == "click" && words.Length == 2)
        {
            Drawn button = Engine.drawn.Find(d => d.kind == "button" && d.name == words[1]);
            if (button == null) return output.AppendLine($"no button {words[1]} on screen").ToString();
            Step((button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2));
        }
        else return output.AppendLine("commands: wait SECONDS, click NAME").ToString();
        return output.Append(quit ? "" : Show()).ToString();
    }

    /// <summary>What a player sees after the last frame, and the state that the jobs change.</summary>
    public string Show()
    {
        StringBuilder screen = new StringBuilder($"--- {level}, {F(Engine.frame / (float)Engine.FramesPerSecond)} s\n");
        foreach (Drawn d in Engine.drawn)
            screen.AppendLine(d.kind == "texture" ? $"overlay {d.name}, alpha {F(d.alpha)}"
                : $"{d.kind} {d.name} at {F(d.rect.x)},{F(d.rect.y)} size {F(d.rect.width)}x{F(d.rect.height)}");
        screen.AppendLine("active: " + string.Join(", ", Engine.scene.Where(o => o.activeSelf).Select(o => o.name)));
        foreach (Material m in materials.Values)
            screen.AppendLine($"{m.name}: colour ({F(m.color.r)}, {F(m.color.g)}, {F(m.color.b)}, {F(m.color.a)}), texture {m.GetTexture("_MainTex")?.name ?? "none"}");
        foreach (GameObject o in Engine.scene)
        {
            Transform t = o.transform;
            if (!t.localPosition.Equals(default(Vector3)) || !t.eulerAngles.Equals(default(Vector3)) || !t.localRotation.Equals(new Quaternion(0, 0, 0, 1)))
                screen.AppendLine($"{o.name}: position ({F(t.localPosition.x)}, {F(t.localPosition.y)}, {F(t.localPosition.z)}), euler angles ({F(t.eulerAngles.x)}, {F(t.eulerAngles.y)}, {F(t.eulerAngles.z)}), rotation ({F(t.localRotation.x)}, {F(t.localRotation.y)}, {F(t.localRotation.z)}, {F(t.localRotation.w)})");
        }
        if (carManager != null)
            screen.AppendLine($"Direksiyon enabled: {Steering<Direksiyon>().enabled}, buton enabled: {Steering<buton>().enabled}, direksiyons: {carManager.GetComponent(typeof(CarControl)) is CarControl { direksiyons: true }}");
        screen.AppendLine("prefs holding 1: " + string.Join(", ", PlayerPrefs.Keys.Where(k => PlayerPrefs.GetInt(k) == 1)));
        return screen.ToString();
    }

    /// <summary>One of the two steering inputs on the car's direkss.</summary>
    public T Steering<T>() where T : MonoBehaviour => carManager.direkss.GetComponent(typeof(T)) as T;

    static string F(float value) => value.ToString("0.###", CultureInfo.InvariantCulture);

    void Step((float, float)? click)
    {
        Engine.Frame(click);
        foreach (string effect in Engine.effects) output.AppendLine(effect);
        Engine.effects.Clear();
        if (Application.levelToLoad is string next)
        {
            Application.levelToLoad = null;
            Load(next);
        }
    }

    /// <summary>Loads a scene, as the engine does: its objects, their scripts and assets, then its first frame.</summary>
    void Load(string name)
    {
        Engine.NewScene();
        level = name;
        menu = null;
        carManager = null;
        if (name == "Menu") menu = Fill(new GameObject("MainMenu").AddComponent<MainMenu>());
        else
        {
            GameObject car = new GameObject("car");
            car.AddComponent<CarControl>();
            carManager = Fill(car.AddComponent<CarManager>());
            carManager.Arkalar = true;
            carManager.direkss.AddComponent<Direksiyon>();
            carManager.direkss.AddComponent<buton>();
        }
        foreach (GameObject o in Engine.scene.Where(o => hiddenAtStart.IsMatch(o.name))) o.SetActive(false);
        Step(null);
    }

    /// <summary>Gives each object, texture, sound, material and style field of a script its own, named after the field.</summary>
    T Fill<T>(T script) where T : MonoBehaviour
    {
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            Type type = field.FieldType;
            if (type == typeof(GameObject)) field.SetValue(script, new GameObject(field.Name));
            else if (type == typeof(GameObject[])) field.SetValue(script, Enumerable.Range(0, 4).Select(i => new GameObject($"{field.Name}[{i}]")).ToArray());
            else if (typeof(Texture).IsAssignableFrom(type)) field.SetValue(script, new Texture2D { name = field.Name });
            else if (type == typeof(AudioSource)) field.SetValue(script, new AudioSource { name = field.Name });
            else if (type == typeof(Material)) field.SetValue(script, materials.TryGetValue(field.Name, out Material m) ? m : materials[field.Name] = new Material { name = field.Name });
            else if (type == typeof(GUIStyle)) field.SetValue(script, new GUIStyle());
        }
        return script;
    }
}
