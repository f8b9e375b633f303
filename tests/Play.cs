using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as host/ does and gives it a player's commands.</summary>
static class Play
{
    public static Game Start(params string[] commands)
    {
        Game game = new Game();
        foreach (string command in commands) game.Command(command);
        return game;
    }

    /// <summary>The menu, Free Driver, policetx: the driving scene, loaded as a player reaches it.</summary>
    public static Game Drive(params string[] commands) =>
        Start(new[] { "wait 8", "click Free Driver", "wait 1.3", "click policetx", "wait 1.5" }.Concat(commands).ToArray());

    /// <summary>prefix + first … prefix + last: the numbered keys, buttons or objects of one kind.</summary>
    public static string[] Keys(string prefix, int first, int last) =>
        Enumerable.Range(first, last - first + 1).Select(i => prefix + i).ToArray();

    public static List<string> Buttons() => Engine.drawn.Where(d => d.kind == "button").Select(d => d.name).ToList();

    public static bool Active(this Game game, string name) => game.Find(name).activeSelf;

    /// <summary>Of the given PlayerPrefs keys, those that hold 1.</summary>
    public static IEnumerable<string> Holding(params string[] keys) => keys.Where(k => PlayerPrefs.GetInt(k) == 1);

    public static float Overlay() => Engine.drawn.Single(d => d.kind == "texture").alpha;
}
