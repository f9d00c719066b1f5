// Plays Unity's part for the game (Unity is not served here): it loads the game assembly, runs
// its [RuntimeInitializeOnLoadMethod] methods, creates a GameObject with the start component,
// and runs frames until the given span of game time is over.
//
// Usage: Player <game assembly> <start component type> <seconds of game time> [persistent data folder]
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using UnityEngine;

string gamePath = Path.GetFullPath(args[0]);
string gameFolder = Path.GetDirectoryName(gamePath);
AssemblyLoadContext.Default.Resolving += (context, name) =>
{
    string file = Path.Combine(gameFolder, name.Name + ".dll");
    return File.Exists(file) ? context.LoadFromAssemblyPath(file) : null;
};
Assembly game = AssemblyLoadContext.Default.LoadFromAssemblyPath(gamePath);
EngineLoop.DataPath = gameFolder;
if (args.Length > 3)
{
    EngineLoop.PersistentDataPath = Path.GetFullPath(args[3]);
}

EngineLoop.RunInitializeOnLoadMethods(game, RuntimeInitializeLoadType.BeforeSceneLoad);
new GameObject(args[1]).AddComponent(game.GetType(args[1], true));
EngineLoop.RunInitializeOnLoadMethods(game, RuntimeInitializeLoadType.AfterSceneLoad);
EngineLoop.RunFor(float.Parse(args[2], CultureInfo.InvariantCulture));
