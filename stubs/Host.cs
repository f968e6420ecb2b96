// Stand-in for BepInEx, Sodalite and OtherLoader, which the game loads.
using System;
using System.Reflection;

// The chainloader: create each [BepInPlugin] class, call its Awake.
foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
    if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
        type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger { get; } = new(); }
    namespace Logging { public class ManualLogSource; }
}
namespace Sodalite.Api
{
    public static class GameAPI
    {
        public static void PreloadAllAssets(string path) => Console.WriteLine($"Preloaded {path}");
    }
}
namespace OtherLoader
{
    public static class OtherLoader
    {
        /// <summary>
        /// Only prints, ignoring dependancies, loadFirst and loadLast, whereas OtherLoader itself
        /// registers the folder's asset bundles for loading.
        /// </summary>
        public static void RegisterDirectLoad(string path, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) => Console.WriteLine($"{guid} loads {loadAny} from {path}");
    }
}
