/*
 * Loads this plugin's content at startup: it applies the assembly's Harmony patches, preloads an
 * asset bundle from the plugin's folder, then registers that folder with OtherLoader.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using HarmonyLib;

namespace ElbeTor.AAC_Honey_Badger;

[BepInPlugin("ElbeTor.AAC_Honey_Badger", "AAC_Honey_Badger", "1.0.0")]
public partial class AAC_Honey_BadgerPlugin : BaseUnityPlugin
{
    public static string BasePath;
    internal new static BepInEx.Logging.ManualLogSource Logger;

    static AAC_Honey_BadgerPlugin()
    {
        // The folder holding the plugin DLL, resolved once so asset paths follow the install
        // location.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    void Awake()
    {
        Logger = base.Logger;
        LoadAssets();
    }
    private void LoadAssets()
    {
        new Harmony("ElbeTor.AAC_Honey_Badger").PatchAll(Assembly.GetExecutingAssembly());
        Sodalite.Api.GameAPI.PreloadAllAssets(Path.Combine(BasePath, "pr_aac_honey_badger"));
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "ElbeTor.AAC_Honey_Badger", "", "", "aac honey badger", "");
    }
}
