/*
 * Harmony postfixes: after the map toggles, a sound event matching the new focus state is posted;
 * after the main game starts, the plugin builds its controller object.
 */
using GameData;
using HarmonyLib;
using OldMapAmbience.Components;
using UnityEngine;

namespace OldMapAmbience.Patches
{
    [HarmonyPatch(typeof(FocusStateManager))]
    class Patch_FocusStateManager
    {
        /// <summary>
        /// The method name Postfix makes Harmony run it after ToggleMap returns.
        /// </summary>
        [HarmonyPatch(nameof(FocusStateManager.ToggleMap))]
        public static void Postfix()
        {
            /* Its opening the map I hope */
            if (FocusStateManager.Current.m_currentState == eFocusState.Map)
            {
                // The postfix sees the state after toggling, so Map means the map just opened.
                FocusStateManager.Current.m_sound.Post("PlayMap", true);
                Debug.LogWarning("Map Set To Open!");
              }
            else
            {
                // Every state other than Map counts as closing.
                FocusStateManager.Current.m_sound.Post("StopMap", true);
                Debug.LogWarning("Map Set To Close!");
             }
        }
    }
    
    [HarmonyPatch(typeof(StartMainGame))]
    class Patch_StartMainGame
    {

        [HarmonyPatch(nameof(StartMainGame.Start))]
        static void Postfix()
        {
            OldMapAmbEntry.OnMainGameStarted();
        }
    }
}
