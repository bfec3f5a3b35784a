/*
 * Plugin entry point: loading applies every Harmony patch in this assembly, registers the
 * controller with IL2CPP and stores the plugin as a static singleton. When the main game starts, a
 * patch calls OnMainGameStarted, which builds a GameObject carrying the controller and keeps it
 * across scene loads.
 */
using GameData;
using HarmonyLib;

using OldMapAmbience.Components;
using BepInEx;
using BepInEx.Unity.IL2CPP;

using BepInEx.Unity.IL2CPP.Utils;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;

namespace OldMapAmbience
{
    [BepInPlugin("com.obtetra.oldMapAmbience", "Old Map Ambience", "0.0.1")]
    public class OldMapAmbEntry : BasePlugin
    {
 
        private Harmony harmony;
        public static OldMapAmbEntry Singleton;

        private GameObject Gobject;

        public override void Load()
        {
            harmony = new Harmony("OldMapEntry");
            harmony.PatchAll();

            // Registration must come before AddComponent, or IL2CPP cannot create the managed
            // type.
            ClassInjector.RegisterTypeInIl2Cpp<MapAmbienceVolumeController>();
            Singleton = this;

            Debug.LogWarning("im gonna GET you.");
        }

        public override bool Unload()
        {
            return base.Unload();
        }

        public static void OnMainGameStarted()
        {
            Singleton.Gobject = new GameObject();

            Singleton.Gobject.AddComponent<MapAmbienceVolumeController>();

            GameObject.DontDestroyOnLoad(Singleton.Gobject);
        }
    }
}
